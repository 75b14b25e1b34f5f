/*
 * Page whose two button handlers navigate forward, one to Page1 and one to the start page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace minislot
{
    public partial class Page2 : PhoneApplicationPage
    {
        // Costruttore
        public Page2()
        {
            InitializeComponent();           
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.Navigate(new Uri("/Page1.xaml", UriKind.Relative));
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Navigate creates a new MainPage instance on the back stack rather than returning to
            // the earlier one.
            NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }
    }
}
