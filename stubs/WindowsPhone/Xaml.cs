// Stand-in del framework Windows Phone 7.1: il caricamento della XAML che Application.LoadComponent
// e PhoneApplicationFrame.Navigate usano.
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class Xaml
    {
        internal static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        // attributi di sola impaginazione o di input: il telefono stand-in non li mostra
        static readonly string[] ignorati = { "Width", "Height", "Orientation", "IsReadOnly" };

        // la radice della XAML incorporata nell'assembly a quel percorso
        internal static XElement Leggi(Assembly assembly, string percorso)
        {
            Stream xaml = assembly.GetManifestResourceStream(percorso)
                ?? throw new InvalidOperationException(percorso + " non è in " + assembly.GetName().Name);
            return XDocument.Load(xaml).Root;
        }

        // imposta gli attributi e crea i figli di un elemento; Click e gli altri eventi vanno ai metodi della pagina
        internal static void Carica(object elemento, XElement xml, object pagina = null)
        {
            pagina ??= elemento;
            foreach (XAttribute attributo in xml.Attributes())
            {
                string nome = attributo.Name.LocalName;
                if (attributo.IsNamespaceDeclaration || attributo.Name == X + "Class" || ignorati.Contains(nome))
                    continue;

                EventInfo evento = elemento.GetType().GetEvent(nome);
                if (evento != null)
                {
                    MethodInfo gestore = pagina.GetType().GetMethod(attributo.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        ?? throw new InvalidOperationException(pagina.GetType().Name + " non ha il metodo " + attributo.Value);
                    evento.AddEventHandler(elemento, Delegate.CreateDelegate(evento.EventHandlerType, pagina, gestore));
                    continue;
                }

                PropertyInfo proprieta = elemento.GetType().GetProperty(nome)
                    ?? throw new InvalidOperationException(elemento.GetType().Name + " non ha la proprietà " + nome);
                proprieta.SetValue(elemento, proprieta.PropertyType == typeof(Brush) ? new SolidColorBrush(Colore(attributo.Value)) : attributo.Value);
            }

            foreach (XElement xmlFiglio in xml.Elements())
            {
                var figlio = (UIElement)Activator.CreateInstance(Tipo(xmlFiglio.Name));
                Carica(figlio, xmlFiglio, pagina);
                ((UIElement)elemento).AggiungiFiglio(figlio);
            }
        }

        // "clr-namespace:Spazio;assembly=..." porta a Spazio, il namespace della XAML a System.Windows.Controls
        static Type Tipo(XName nome)
        {
            string spazio = nome.NamespaceName.StartsWith("clr-namespace:") ? nome.NamespaceName.Substring(14).Split(';')[0] : "System.Windows.Controls";
            return typeof(Xaml).Assembly.GetType(spazio + "." + nome.LocalName)
                ?? throw new InvalidOperationException("tipo sconosciuto: " + spazio + "." + nome.LocalName);
        }

        static Color Colore(string nome)
        {
            PropertyInfo colore = typeof(Colors).GetProperty(nome) ?? throw new InvalidOperationException("colore sconosciuto: " + nome);
            return (Color)colore.GetValue(null);
        }
    }
}
