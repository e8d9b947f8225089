/*
 * Lets digit keys move a focused Slider to fixed tenths of its range, with 0 meaning the maximum,
 * and another key returning it to the minimum.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace PasekPostępu
{
    public class ZmianaPozycjiSuwaka : Behavior<Slider>
    {
        protected override void OnAttached()
        {
            Slider suwak = AssociatedObject;
            suwak.KeyDown += Slider_KeyDown;
        }

        private void Slider_KeyDown(object sender, KeyEventArgs e)
        {
            Slider suwak = (sender as Slider);
            if ((e.Key >= Key.D0) && (e.Key <= Key.D9)) //Key.D0-9 - cyfry 0-9 na klawiaturze komputera
            {
                int wartoscCyfry = e.Key - Key.D0;
                if (wartoscCyfry == 0)
                {
                    suwak.Value = suwak.Maximum;
                }
                else
                {
                    // Digit n picks n tenths of the range: with Minimum 0 and Maximum 100, key 3
                    // gives 0 + 3 * 100 / 10 = 30.
                    suwak.Value = suwak.Minimum + wartoscCyfry * (suwak.Maximum - suwak.Minimum) / 10;
                }
            }
            if (e.Key == Key.Oem3) // ~ 
                suwak.Value = suwak.Minimum;
        }
    }
}
