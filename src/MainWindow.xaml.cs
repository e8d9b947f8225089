using System.Windows;

namespace PasekPostępu
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loads the XAML; named elements are null before this call.
            InitializeComponent();
        }
    }
}
