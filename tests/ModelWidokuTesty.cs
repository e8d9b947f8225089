/*
 * Checks ModelWidoku's two commands and MvvmCommand with xUnit. Running the maximum command sets
 * Wartość to 100 and the minimum one sets it back to 0, each raising one Wartość change and
 * enabling only the other command. MvvmCommand must reject a null action.
 */
using System;
using System.Collections.Generic;
using PasekPostępu.ViewModel;
using Xunit;

namespace PasekPostępu.Testy
{
    public class ModelWidokuTesty
    {
        [Fact]
        public void KomendyUstawiająWartośćNaKrańceZakresu()
        {
            ModelWidoku modelWidoku = new ModelWidoku();
            List<string> zmienione = new List<string>();
            // Records each raised property name, so the asserts below can count exactly one
            // notification per command run.
            modelWidoku.PropertyChanged += (s, e) => zmienione.Add(e.PropertyName);

            // A fresh model leaves the minimum command nothing to do, so only the maximum one is
            // enabled.
            Assert.False(modelWidoku.UstalMinimalnąWartość.CanExecute(null));
            Assert.True(modelWidoku.UstalMaksymalnąWartość.CanExecute(null));
            modelWidoku.UstalMaksymalnąWartość.Execute(null);
            Assert.Equal(100, modelWidoku.Wartość);
            Assert.Equal(new[] { "Wartość" }, zmienione);
            // At 100 the roles swap: the maximum command is disabled and the minimum one enabled.
            Assert.False(modelWidoku.UstalMaksymalnąWartość.CanExecute(null));
            Assert.True(modelWidoku.UstalMinimalnąWartość.CanExecute(null));

            modelWidoku.UstalMinimalnąWartość.Execute(null);
            Assert.Equal(0, modelWidoku.Wartość);
            Assert.Equal(new[] { "Wartość", "Wartość" }, zmienione);
        }

        [Fact]
        public void MvvmCommandWymagaAkcjiIBezWarunkuZawszeDziała()
        {
            // A null action fails at construction with ArgumentException, not later at Execute.
            Assert.Throws<ArgumentException>(() => new MvvmCommand(null));

            object przekazany = null;
            MvvmCommand komenda = new MvvmCommand(o => przekazany = o);
            // With no condition given, CanExecute returns true.
            Assert.True(komenda.CanExecute(null));
            // Execute hands its argument to the action, so przekazany ends as the boxed 5.
            komenda.Execute(5);
            Assert.Equal(5, przekazany);
        }
    }
}
