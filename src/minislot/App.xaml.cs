/*
 * Startup loads the app's XAML components, then creates a phone frame and sets it as the root
 * visual, where pages appear.
 */
using System.Windows;
using Microsoft.Phone.Controls;

namespace minislot
{
    public partial class App : Application
    {
        // Frame radice dell'applicazione: mostra le pagine
        public PhoneApplicationFrame RootFrame { get; private set; }

        // Costruttore
        public App()
        {
            InitializeComponent();
            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
        }
    }
}
