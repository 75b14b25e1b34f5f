// Stand-in del framework Windows Phone 7.1 (Microsoft.Phone, System.Windows.Navigation): solo quello che minislot chiama.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Xml.Linq;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : ContentControl
    {
        public NavigationService NavigationService { get; internal set; }
    }

    public class PhoneApplicationFrame : ContentControl
    {
        // crea la pagina della XAML a quel percorso nell'applicazione e la mostra
        public void Navigate(Uri source)
        {
            Assembly applicazione = Application.Current.GetType().Assembly;
            XElement xaml = Xaml.Leggi(applicazione, source.OriginalString.TrimStart('/'));
            var pagina = (PhoneApplicationPage)Activator.CreateInstance(applicazione.GetType((string)xaml.Attribute(Xaml.X + "Class"), true));
            pagina.NavigationService = new NavigationService(this);
            Content = pagina;
        }
    }

    public class Panorama : FrameworkElement
    {
        public object Title { get; set; }

        public List<object> Items { get; } = new List<object>();

        internal override IEnumerable<UIElement> Figli => Items.OfType<UIElement>();

        internal override void AggiungiFiglio(UIElement figlio) => Items.Add(figlio);
    }

    public class PanoramaItem : ContentControl
    {
        public object Header { get; set; }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationService
    {
        readonly Microsoft.Phone.Controls.PhoneApplicationFrame frame;

        internal NavigationService(Microsoft.Phone.Controls.PhoneApplicationFrame frame)
        {
            this.frame = frame;
        }

        public void Navigate(Uri source) => frame.Navigate(source);
    }
}

// nominato solo dagli using delle pagine: un namespace vuoto non passa da un assembly all'altro
namespace Microsoft.Phone.Shell { internal static class Segnaposto { } }
