/*
 * Colors a TextBlock's text from the KolorCzcionki dependency property, so the color can be set or
 * bound in XAML. OnAttached applies the value held when the behavior attaches, and the change
 * callback applies it again whenever it changes later, each time as a new SolidColorBrush.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Interactivity;

namespace PasekPostępu
{
    public class KolorNapisu : Behavior<TextBlock>
    {
        protected override void OnAttached()
        {
            TextBlock blok = AssociatedObject;
            if (blok != null)
                blok.Foreground = new SolidColorBrush(KolorCzcionki);
        }

        public Color KolorCzcionki
        {
            get { return (Color)GetValue(KolorCzcionkiProperty); }
            set { SetValue(KolorCzcionkiProperty, value); }
        }
        /// <summary>
        /// Defaults to Transparent, so a TextBlock using this behavior with no color set shows
        /// invisible text.
        /// </summary>
        public static readonly DependencyProperty KolorCzcionkiProperty =
            DependencyProperty.Register("KolorCzcionki", typeof(Color), typeof(KolorNapisu),
            new PropertyMetadata(Colors.Transparent, new PropertyChangedCallback(KolorZmieniony)));

        private static void KolorZmieniony(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            KolorNapisu zachowanie = d as KolorNapisu;
            TextBlock blok = zachowanie.AssociatedObject;
            if (blok != null)
                blok.Foreground = new SolidColorBrush(zachowanie.KolorCzcionki);
        }

    }
}
