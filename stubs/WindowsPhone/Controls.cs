// Stand-in del framework Windows Phone 7.1 (System.Windows.Controls): solo quello che minislot chiama.
using System.Collections.Generic;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class StackPanel : FrameworkElement
    {
        /// <summary>
        /// Children is a plain List in this stub, unlike Silverlight's UIElementCollection, so
        /// adding an element does not give it a parent.
        /// </summary>
        public List<UIElement> Children { get; } = new List<UIElement>();

        internal override IEnumerable<UIElement> Figli => Children;

        internal override void AggiungiFiglio(UIElement figlio) => Children.Add(figlio);
    }

    public class Border : FrameworkElement
    {
        public Brush Background { get; set; }

        public UIElement Child { get; set; }

        internal override IEnumerable<UIElement> Figli => Child == null ? [] : [Child];

        internal override void AggiungiFiglio(UIElement figlio) => Child = figlio;
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class TextBox : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class ContentControl : FrameworkElement
    {
        public object Content { get; set; }

        internal override IEnumerable<UIElement> Figli => Content is UIElement figlio ? [figlio] : [];

        internal override void AggiungiFiglio(UIElement figlio) => Content = figlio;
    }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        // il tocco del dito: il telefono stand-in e i test lo usano
        internal void Tocca() => Click?.Invoke(this, new RoutedEventArgs());
    }
}
