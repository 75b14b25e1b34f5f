// Stand-in del telefono: avvia minislot sulla pagina del manifesto e mostra come testo la pagina visibile;
// poi legge un nome di pulsante per riga, lo tocca e mostra la pagina che ne risulta.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;
using minislot;

namespace PhoneHost
{
    public static class Program
    {
        // crea l'app e la apre sulla pagina del manifesto; anche i test la avviano così
        public static App Avvia()
        {
            var app = new App();
            XDocument manifesto = XDocument.Load(typeof(App).Assembly.GetManifestResourceStream("WMAppManifest.xml"));
            app.RootFrame.Navigate(new Uri("/" + manifesto.Descendants("DefaultTask").Single().Attribute("NavigationPage").Value, UriKind.Relative));
            return app;
        }

        static void Main()
        {
            App app = Avvia();
            Mostra(app.RootFrame.Content);

            string riga;
            while ((riga = Console.ReadLine()) != null)
            {
                string nome = riga.Trim();
                if (nome == "")
                    continue;
                if (((FrameworkElement)app.RootFrame.Content).FindName(nome) is Button pulsante)
                {
                    pulsante.Tocca();
                    Mostra(app.RootFrame.Content);
                }
                else
                    Console.WriteLine("la pagina non ha il pulsante " + nome);
            }
        }

        static void Mostra(object pagina)
        {
            Console.WriteLine("== " + pagina.GetType().Name + " ==");
            Stampa((UIElement)pagina);
        }

        // in ordine di documento: testi, caselle colorate e pulsanti
        static void Stampa(UIElement elemento)
        {
            switch (elemento)
            {
                case TextBlock testo:
                    Console.WriteLine(testo.Text);
                    break;
                case TextBox casella:
                    Console.WriteLine("[" + casella.Text + "]");
                    break;
                case Border quadrato:
                    Console.WriteLine(quadrato.Name + ": " + NomeColore(quadrato.Background));
                    break;
                case Button pulsante:
                    Console.WriteLine("(" + pulsante.Name + ") " + pulsante.Content);
                    break;
            }
            foreach (UIElement figlio in elemento.Figli)
                Stampa(figlio);
        }

        static string NomeColore(Brush sfondo)
        {
            if (sfondo is not SolidColorBrush pennello)
                return "-";
            return typeof(Colors).GetProperties().First(colore => pennello.Color.Equals(colore.GetValue(null))).Name;
        }
    }
}
