using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;
using Xunit;

// i test leggono e scrivono note.txt: uno alla volta
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace minislot.Tests
{
    public class MinislotTests
    {
        App app;

        FrameworkElement Pagina => (FrameworkElement)app.RootFrame.Content;

        // avvia l'app come il telefono stand-in: sulla pagina del manifesto
        void Avvia()
        {
            app = new App();
            XDocument manifesto = XDocument.Load(typeof(App).Assembly.GetManifestResourceStream("WMAppManifest.xml"));
            app.RootFrame.Navigate(new Uri("/" + manifesto.Descendants("DefaultTask").Single().Attribute("NavigationPage").Value, UriKind.Relative));
        }

        static void Tocca(FrameworkElement pagina, string pulsante, int volte = 1)
        {
            for (int i = 0; i < volte; i++)
                ((Button)pagina.FindName(pulsante)).Tocca();
        }

        [Fact]
        public void AvvioMostraIlMenuConITrePulsanti()
        {
            Avvia();

            Assert.IsType<MainPage>(Pagina);
            Assert.Equal(new object[] { "Nuova partita", "Continua", "Regole" }, new[] { "button1", "button2", "button3" }.Select(nome => ((Button)Pagina.FindName(nome)).Content));
        }
    }
}
