// Stand-in del framework Windows Phone 7.1 (System.Windows.Media): solo quello che minislot chiama.
namespace System.Windows.Media
{
    public class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public Color Color { get; set; }

        public SolidColorBrush(Color color)
        {
            Color = color;
        }
    }

    public record struct Color(byte A, byte R, byte G, byte B);

    // i colori che le pagine usano
    public static class Colors
    {
        public static Color Yellow => new Color(255, 255, 255, 0);
        public static Color Orange => new Color(255, 255, 165, 0);
        public static Color Red => new Color(255, 255, 0, 0);
        public static Color DarkGray => new Color(255, 169, 169, 169);
        public static Color Gray => new Color(255, 128, 128, 128);
        public static Color LightGray => new Color(255, 211, 211, 211);
        public static Color Cyan => new Color(255, 0, 255, 255);
        public static Color Blue => new Color(255, 0, 0, 255);
    }
}

// nominati solo dagli using delle pagine: un namespace vuoto non passa da un assembly all'altro
namespace System.Windows.Media.Animation { internal static class Segnaposto { } }
namespace System.Windows.Ink { internal static class Segnaposto { } }
