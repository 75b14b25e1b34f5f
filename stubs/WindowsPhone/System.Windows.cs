// Stand-in del framework Windows Phone 7.1 (System.Windows): solo quello che minislot chiama.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace System.Windows
{
    public class Application
    {
        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        public Application()
        {
            Current = this;
        }

        // costruisce gli elementi della XAML incorporata, indirizzo "/assembly;component/percorso"
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parti = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            Xaml.Carica(component, Xaml.Leggi(Assembly.Load(parti[0]), parti[1]));
        }
    }

    public class UIElement
    {
        // i figli nell'ordine del documento
        internal virtual IEnumerable<UIElement> Figli => [];

        internal virtual void AggiungiFiglio(UIElement figlio)
        {
            throw new InvalidOperationException(GetType().Name + " non può contenere " + figlio.GetType().Name);
        }
    }

    public class FrameworkElement : UIElement
    {
        public string Name { get; set; }

        /// <summary>
        /// Checks this element first, then searches its children depth-first in document order and
        /// returns the first match; Silverlight instead looks the name up in the XAML namescope.
        /// </summary>
        public object FindName(string name)
        {
            if (Name == name)
                return this;
            return Figli.OfType<FrameworkElement>().Select(figlio => figlio.FindName(name)).FirstOrDefault(trovato => trovato != null);
        }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
}
