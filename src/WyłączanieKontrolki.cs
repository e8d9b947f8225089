/*
 * Disables the attached element when a chosen key (E unless Klawisz is set) is pressed while it
 * has keyboard focus; nothing here enables it again.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace PasekPostępu
{
    public class WyłączanieKontrolki : Behavior<UIElement>
    {
        // klawisz, który ma się zadziałać
        private Key klawisz;
        public Key Klawisz { get => klawisz; set => klawisz = value; }
        public WyłączanieKontrolki()
        {
            Klawisz = Key.E;
        }
        protected override void OnAttached()
        {
            var kontrolka = AssociatedObject;
            if (kontrolka != null)
                kontrolka.KeyDown += Kontrolka_KeyDown;
        }

        private void Kontrolka_KeyDown(object sender, KeyEventArgs e)
        {
            // Klawisz is read on each press, so changing it after attaching still works.
            if (e.Key == Klawisz)
                (sender as UIElement).IsEnabled = false;
        }
    }
}
