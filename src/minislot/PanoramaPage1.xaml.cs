/*
 * A panorama page whose constructor only builds its content from the page's XAML.
 */
using Microsoft.Phone.Controls;

namespace minislot
{
    public partial class PanoramaPage1 : PhoneApplicationPage
    {
        // Costruttore
        public PanoramaPage1()
        {
            InitializeComponent();
        }
    }
}
