/*
 * Exposes the model's value to WPF bindings with fixed bounds of 0 and 100, and offers two
 * commands that move the value to either bound. Writes go through the Wartość setter, which stores
 * the value in the model and raises PropertyChanged so bound controls refresh. Each command is
 * created on first read and then cached, and its can-execute test disables it while the value
 * already sits on its target bound.
 */
using System.ComponentModel;
using PasekPostępu.Model;
using System.Windows.Input;

namespace PasekPostępu.ViewModel
{
    public class ModelWidoku : INotifyPropertyChanged
    {
        #region WłasnościWPFPowiązane
        private PasekPostępu.Model.Model model = new Model.Model();

        public int WartośćMinimalna { get; private set; }

        public int WartośćMaksymalna { get; private set; }

        /// <summary>
        /// Reads and writes pass straight to the model; changing model.Wartość directly would not
        /// notify the view.
        /// </summary>
        public double Wartość { 
            get
            {
                return model.Wartość;
            }
            set
            {
                model.Wartość = value;
                OnPropertyChanged("Wartość");
            }
        }
     
        public ModelWidoku()
        {
            WartośćMinimalna = 0;
            WartośćMaksymalna = 100;
        }
        #endregion

        #region WłasnościWPF_PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises nothing when no handler is subscribed, for example before any binding has
        /// attached.
        /// </summary>
        private void OnPropertyChanged(string nazwaWłasności)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(nazwaWłasności));
                // event wyzwalany, jako argument umieszczona jest nazwa zmienionej własności (jako tekst)
                // dzięki tej informacji GUI zna jaka własność się zmieniła
            }
        }
        #endregion

        #region ICommand
        //komenda wywołania akcji ustawiającej wartość suwaka na Minimum
        ICommand ustalMinimalnąWartośćCommand;
        public ICommand UstalMinimalnąWartość
        {
            get
            {
                if (ustalMinimalnąWartośćCommand == null)
                    ustalMinimalnąWartośćCommand = new MvvmCommand(
                        o => 
                        {
                            Wartość = WartośćMinimalna;
                        },
                        o =>
                        {
                           // This compares a double with an int: after the command sets 0, this
                           // returns false and a button bound to it is disabled until the value
                           // moves, for example to 0.5.
                           return Wartość != WartośćMinimalna;
                        }
                    );
                return ustalMinimalnąWartośćCommand;
            }
        }
        //komenda wywołania akcji ustawiającej wartość suwaka na maksimum
        ICommand ustalMaksymalnąWartośćCommand;
        public ICommand UstalMaksymalnąWartość
        {
            get
            {
                if (ustalMaksymalnąWartośćCommand == null)
                    ustalMaksymalnąWartośćCommand = new MvvmCommand(
                        o =>
                        {
                            Wartość = WartośćMaksymalna;
                        },
                        o =>
                        {
                            return Wartość != WartośćMaksymalna;
                        }
                    );
                return ustalMaksymalnąWartośćCommand;
            }
        }
        #endregion
    }
}
