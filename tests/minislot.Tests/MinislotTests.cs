using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Xunit;

// i test leggono e scrivono note.txt: uno alla volta
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace minislot.Tests
{
    public class MinislotTests
    {
        /// <summary>
        /// Set by Avvia; xUnit builds a new instance for each test, so no test sees another's app.
        /// </summary>
        App app;

        /// <summary>
        /// Read again on each access, so after a tap that navigates it already returns the new
        /// page.
        /// </summary>
        FrameworkElement Pagina => (FrameworkElement)app.RootFrame.Content;

        // avvia l'app con il telefono stand-in: sulla pagina del manifesto
        void Avvia() => app = PhoneHost.Program.Avvia();

        // dal menu alla pagina di quel pulsante, con note.txt come indicato (null: nessun file)
        void Apri(string pulsante, string nota)
        {
            IsolatedStorageFile memoria = IsolatedStorageFile.GetUserStoreForApplication();
            // Deleted first so that, when nota is null, no file is left over from an earlier test.
            if (memoria.FileExists("note.txt"))
                memoria.DeleteFile("note.txt");
            if (nota != null)
                using (var scrittore = new StreamWriter(memoria.OpenFile("note.txt", FileMode.Create)))
                    scrittore.Write(nota);
            // Started only after note.txt is written, so the app finds that credit.
            Avvia();
            Tocca(Pagina, pulsante);
        }

        static string Nota()
        {
            using (var lettore = new StreamReader(IsolatedStorageFile.GetUserStoreForApplication().OpenFile("note.txt", FileMode.Open)))
                return lettore.ReadToEnd();
        }

        static void Tocca(FrameworkElement pagina, string pulsante, int volte = 1)
        {
            for (int i = 0; i < volte; i++)
                ((Button)pagina.FindName(pulsante)).Tocca();
        }

        /// <summary>
        /// Tries TextBox first, then casts to TextBlock; a name that is neither of these throws.
        /// </summary>
        static string Testo(FrameworkElement pagina, string nome) => pagina.FindName(nome) is TextBox casella ? casella.Text : ((TextBlock)pagina.FindName(nome)).Text;

        static int Numero(FrameworkElement pagina, string nome) => int.Parse(Testo(pagina, nome));

        /// <summary>
        /// The result holds q1 to q9 at indices 0 to 8, row by row, which is the order the linee
        /// indices assume.
        /// </summary>
        static Brush[] Sfondi(FrameworkElement pagina) => Enumerable.Range(1, 9).Select(i => ((Border)pagina.FindName("q" + i)).Background).ToArray();

        // le linee nell'ordine in cui si aggiungono: riga centrale, alta, bassa, diagonali q1 q5 q9 e q7 q5 q3
        static readonly int[][] linee = { new[] { 3, 4, 5 }, new[] { 0, 1, 2 }, new[] { 6, 7, 8 }, new[] { 0, 4, 8 }, new[] { 6, 4, 2 } };

        /// <summary>
        /// Only the first numeroLinee lines count, and only those whose three squares share a
        /// colour. Cyan or Blue pays 15 times the bet, the three greys pay 5 times, and any other
        /// colour pays the bet. Example: 2 lines, bet 10, centre row all Blue and top row all Red
        /// gives 150 + 10 = 160.
        /// </summary>
        static int Pagamento(Brush[] sfondi, int numeroLinee, int puntata)
        {
            // Every background must be a SolidColorBrush, or the cast throws.
            Color[] q = sfondi.Select(sfondo => ((SolidColorBrush)sfondo).Color).ToArray();
            return linee.Take(numeroLinee).Where(l => q[l[0]] == q[l[1]] && q[l[1]] == q[l[2]]).Sum(l =>
                q[l[0]] == Colors.Cyan || q[l[0]] == Colors.Blue ? puntata * 15
                : q[l[0]] == Colors.DarkGray || q[l[0]] == Colors.Gray || q[l[0]] == Colors.LightGray ? puntata * 5
                : puntata);
        }

        // un giro: Vincita secondo i colori mostrati, Saldo e note.txt aggiornati, poi linee e puntata tagliate al credito
        static void Gira(FrameworkElement pagina)
        {
            int saldo = Numero(pagina, "blkSaldo"), numeroLinee = Numero(pagina, "txLinee"), puntata = Numero(pagina, "txPuntata");
            Brush[] prima = Sfondi(pagina);
            Tocca(pagina, "button1");

            Brush[] dopo = Sfondi(pagina);
            // Compares references, so each of the nine squares must get a new brush, even when its
            // colour stays the same.
            Assert.All(dopo.Zip(prima), coppia => Assert.NotSame(coppia.Second, coppia.First));
            int vincita = Numero(pagina, "blkVincita");
            Assert.Equal(Pagamento(dopo, numeroLinee, puntata), vincita);
            saldo = saldo - numeroLinee * puntata + vincita;
            Assert.Equal(saldo, Numero(pagina, "blkSaldo"));
            // The note stores the new balance, or "300" when the balance drops to zero or below.
            Assert.Equal(saldo > 0 ? saldo.ToString() : "300", Nota());
            // Lines drop first, down to 1; only then does the bet fall in steps of 5. Example:
            // balance 10 with 2 lines at 15 gives 1 line, then bet 10, and 10 < 10 ends the loop
            // at (1, 10).
            while (saldo < numeroLinee * puntata)
            {
                if (numeroLinee != 1)
                    numeroLinee--;
                else
                    puntata -= 5;
            }
            Assert.Equal((numeroLinee, puntata), (Numero(pagina, "txLinee"), Numero(pagina, "txPuntata")));
        }

        [Fact]
        public void AvvioMostraIlMenuConITrePulsanti()
        {
            Avvia();

            Assert.IsType<MainPage>(Pagina);
            Assert.Equal(new object[] { "Nuova partita", "Continua", "Regole" }, new[] { "button1", "button2", "button3" }.Select(nome => ((Button)Pagina.FindName(nome)).Content));
        }

        [Fact]
        public void NuovaPartitaApreLaPagina1A300Crediti()
        {
            // The saved "1234" must be ignored and overwritten: a new game always restarts at 300.
            Apri("button1", "1234");

            Assert.IsType<Page1>(Pagina);
            Assert.All(Sfondi(Pagina), sfondo => Assert.IsType<SolidColorBrush>(sfondo));
            Assert.Equal(new[] { "300", "0", "1", "5" }, new[] { "blkSaldo", "blkVincita", "txLinee", "txPuntata" }.Select(nome => Testo(Pagina, nome)));
            Assert.Equal("300", Nota());
        }

        [Theory]
        [InlineData("1234", "1234")]
        [InlineData(null, "300")]
        public void ContinuaRiprendeIlCreditoSalvato(string nota, string saldo)
        {
            // With no note.txt, Continua starts at 300 and writes that value.
            Apri("button2", nota);

            Assert.IsType<Page3>(Pagina);
            Assert.Equal(saldo, Testo(Pagina, "blkSaldo"));
            Assert.Equal(saldo, Nota());
        }

        [Fact]
        public void UnGiroPagaAggiornaIlSaldoETagliaLineeEPuntata()
        {
            // 40 credits cover 2 lines at 15 (30), so both raises are allowed.
            Apri("button2", "40");
            Tocca(Pagina, "btPiuLinee");
            Tocca(Pagina, "btPiuPuntata", 2);
            Assert.Equal((2, 15), (Numero(Pagina, "txLinee"), Numero(Pagina, "txPuntata")));

            Gira(Pagina);
        }

        [Fact]
        public void LeLineeVannoDa1A5SeIlCreditoLeCopre()
        {
            Apri("button2", "25");

            Tocca(Pagina, "btMenoLinee");
            Assert.Equal("1", Testo(Pagina, "txLinee"));
            // Stops at 5 lines, which cost 5 × 5 = 25, exactly the credit.
            Tocca(Pagina, "btPiuLinee", 5);
            Assert.Equal("5", Testo(Pagina, "txLinee"));
            Tocca(Pagina, "btMenoLinee", 4);
            Tocca(Pagina, "btPiuPuntata");
            // With bet 10, a third line would cost 30 > 25, so the count stays at 2.
            Tocca(Pagina, "btPiuLinee", 2);
            Assert.Equal("2", Testo(Pagina, "txLinee"));
        }

        [Fact]
        public void LaPuntataVaAPassiDi5DaAlmeno5SeIlCreditoLaCopre()
        {
            Apri("button2", "25");

            Tocca(Pagina, "btMenoPuntata");
            Assert.Equal("5", Testo(Pagina, "txPuntata"));
            // With 1 line the bet stops at 25 and does not reach 35.
            Tocca(Pagina, "btPiuPuntata", 6);
            Assert.Equal("25", Testo(Pagina, "txPuntata"));
            Tocca(Pagina, "btMenoPuntata", 4);
            Tocca(Pagina, "btPiuLinee");
            // With 2 lines a bet of 15 would cost 30 > 25, so it stops at 10.
            Tocca(Pagina, "btPiuPuntata", 2);
            Assert.Equal("10", Testo(Pagina, "txPuntata"));
        }

        [Theory]
        [InlineData("button1")]
        [InlineData("button2")]
        public void LaVincitaEQuelloCheLeLineeGiocatePaganoPerIColoriMostrati(string pulsante)
        {
            // A large credit lets the 10000 spins run, with 5 lines each time because btPiuLinee
            // stops at 5.
            Apri(pulsante, "1000000");

            for (int giro = 0; giro < 10000; giro++)
            {
                if (Pagina is Page2)
                    Tocca(Pagina, "button1");   // partita persa: se ne comincia una nuova
                Tocca(Pagina, "btPiuLinee", 4);
                Gira(Pagina);
            }
        }

        [Theory]
        [InlineData("5")]
        [InlineData("0")]
        public void SenzaCreditoSiPerdeESiTornaA300(string nota)
        {
            Apri("button2", nota);

            // The 1000 cap ends the loop if the game never moves to Page2.
            for (int giro = 0; giro < 1000 && Pagina is Page3; giro++)
                Tocca(Pagina, "button1");

            Assert.IsType<Page2>(Pagina);
            Assert.Equal("300", Nota());
        }

        [Fact]
        public void LaSconfittaPortaAUnaNuovaPartitaOAlMenu()
        {
            Avvia();
            // Opens Page2 directly, without losing a game first.
            app.RootFrame.Navigate(new Uri("/Page2.xaml", UriKind.Relative));
            Tocca(Pagina, "button1");
            Assert.IsType<Page1>(Pagina);
            Assert.Equal("300", Testo(Pagina, "blkSaldo"));

            app.RootFrame.Navigate(new Uri("/Page2.xaml", UriKind.Relative));
            Tocca(Pagina, "button2");
            Assert.IsType<MainPage>(Pagina);
        }

        [Fact]
        public void RegoleApreLaPaginaDelleRegole()
        {
            Avvia();
            Tocca(Pagina, "button3");

            Assert.IsType<PanoramaPage1>(Pagina);
        }
    }
}
