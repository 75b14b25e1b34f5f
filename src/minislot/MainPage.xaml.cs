/*
 * Start page: its three button handlers each send the navigation frame to another page by a URI
 * relative to the app root.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace minislot
{
    public partial class MainPage : PhoneApplicationPage
    {
        // Costruttore
        public MainPage()
        {
            // Loads the XAML and wires the button handlers, so it must run first.
            InitializeComponent();           
        }

        
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Page1.xaml", UriKind.Relative));
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Page3.xaml", UriKind.Relative));
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Each Navigate call pushes this page onto the back stack, so the Back key returns
            // here.
            NavigationService.Navigate(new Uri("/PanoramaPage1.xaml", UriKind.Relative));
        }
    }
}
