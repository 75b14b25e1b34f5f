/*
 * Runs a 3×3 slot machine page that keeps the player's balance in a small isolated-storage text
 * file. Each spin colours the nine cells at random, stores each cell's symbol value (1 to 8) in
 * fields, and scores only as many paylines as the line count shows. The bet and line count live as
 * text in page controls and are parsed whenever they are needed. After every spin the bet and
 * lines shrink to fit the new balance. An empty balance, or one too small for the lowest bet,
 * resets the stored balance to 300 and navigates to Page2.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.Windows.Media;
using System.IO;
using System.IO.IsolatedStorage;
namespace minislot
{
    public partial class Page3 : PhoneApplicationPage
    {
        //***campi dati della pagina
        //***nomi blocchi:
        //            q1 q2 q3         qq1 qq2 qq3
        //            q4 q5 q6         qq4 qq5 qq6
        //            q7 q8 q9         qq7 qq8 qq9
        int blocco1; //valore casello q1
        /// <summary>
        /// Like blocco1 above, blocco2 to blocco9 each hold a symbol value from 1 to 8. giraSlot
        /// sets them on every spin and ctrlVincita compares them, so q1 to q9 map to these fields
        /// in row-major order.
        /// </summary>
        int blocco2; //valore casello q2
        int blocco3; //valore casello q3
        int blocco4; //valore casello q4
        int blocco5; //valore casello q5
        int blocco6; //valore casello q6
        int blocco7; //valore casello q7
        int blocco8; //valore casello q8
        int blocco9; //valore casello q9
        /// <summary>
        /// Holds the balance as plain decimal text. save and lose replace the whole content, so the
        /// file never holds more than one value.
        /// </summary>
        string filename = "note.txt"; //nome file in memoria
        /// <summary>
        /// Static, so every colorizza call on any page instance draws from one sequence instead of
        /// making a new generator per call.
        /// </summary>
        static Random generatore = new Random(); //generatore condiviso


        //***costruttore
        public Page3()
        {

            // Must run first, because the named controls (q1..q9, blkSaldo and others) exist only
            // after this call.
            InitializeComponent();
            // Fills the grid so that the blocco fields hold valid symbols before the first click.
            giraSlot();
            // Overwritten at once by load, which also writes 300 itself when no file exists.
            blkSaldo.Text = "300";      //impostazione credito iniziale
            load();         //caricamento del saldo dalla memoria

        }

        /// <summary>
        /// Handles one spin. It checks the balance, spins, scores, charges the stake, saves, then
        /// resizes the bet for the next spin.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Spins are allowed for any non-zero balance. The stake is assumed to fit, because
            // ctrlPunt keeps lines × bet within the balance after every click.
            if (ritSaldo() != 0)        //blocco se il saldo == 0
            {
                giraSlot();         //giro slot
                // Scored with the current lines and bet, before the balance changes, so the win
                // matches the stake being charged.
                blkVincita.Text = Convert.ToString(ctrlVincita());
                // ritVincita reads the value just written on the line above. Example: balance 300,
                // 3 lines at 10 costs 30; a middle row of symbol 1 pays 10, giving 300 − 30 + 10 =
                // 280.
                blkSaldo.Text = Convert.ToString(ritSaldo() - ritPuntTot() + ritVincita()); //aggiornamento credito
                // Persists after every spin, so leaving the page keeps the latest balance.
                save();     //salvataggio saldo in memoria
            }
            else
            {
                // Writes 300 back to the file, so the next load starts a fresh game instead of
                // reloading zero.
                lose();     //azzeramento della memoria
                NavigationService.Navigate(new Uri("/Page2.xaml", UriKind.Relative));        //caricamento sconfitta
            }
            // Runs after every click, on both branches, so the bet controls always fit the balance
            // just computed.
            ctrlPunt();
        }

        //***metodi
        public void lose() //azzeramento della memoria
        {
            // Creazione dell'isolated storage file
            IsolatedStorageFile myStore = IsolatedStorageFile.GetUserStoreForApplication();

            // Definisco il contenuto della memoria 
            using (IsolatedStorageFileStream txtFile = myStore.OpenFile(filename, FileMode.Create, FileAccess.Write))
            {

                // FileMode.Create truncates any existing file, so the file ends up holding just
                // the starting balance.
                using (StreamWriter writer = new StreamWriter(txtFile))
                {

                    writer.Write("300");
                }
            }
        }

        /// <summary>
        /// Saves whatever text blkSaldo shows. Callers must have written a numeric balance there
        /// first.
        /// </summary>
        public void save() //salvataggio saldo
        {
            // Creazione dell'isolated storage file
            IsolatedStorageFile myStore = IsolatedStorageFile.GetUserStoreForApplication();

            // Definisco il contenuto della memoria 
            using (IsolatedStorageFileStream txtFile = myStore.OpenFile(filename, FileMode.Create, FileAccess.Write))
            {

                // Disposing the writer flushes the text before the outer stream closes.
                using (StreamWriter writer = new StreamWriter(txtFile))
                {

                    writer.Write(blkSaldo.Text);
                }
            }
        }

        /// <summary>
        /// Restores the balance from storage into blkSaldo, seeding the file with 300 on first run.
        /// </summary>
        public void load() //caricamento saldo
        {
            // Lettura dell'isolated storage file
            IsolatedStorageFile myStore = IsolatedStorageFile.GetUserStoreForApplication();

            //Verifico se il file esiste
            if (!myStore.FileExists(filename))
            {
                // Creazione dell'isolated storage file
                // Definisco il contenuto della memoria 
                using (IsolatedStorageFileStream txtFile = myStore.OpenFile(filename, FileMode.Create, FileAccess.Write))
                {

                    // First-run case. After this block the read below always finds a file.
                    using (StreamWriter writer = new StreamWriter(txtFile))
                    {

                        writer.Write("300");
                    }
                }
            }

            //Lettura dal file
            using (IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // A second store handle is opened here and disposed by the using block once
                // reading ends.
                using (StreamReader reader = new StreamReader(isoStore.OpenFile(filename, FileMode.Open, FileAccess.Read)))
                {

                    // The whole file content becomes the balance text. ritSaldo later parses it
                    // with Convert.ToInt32, which throws if the text is not a number.
                    blkSaldo.Text = reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Shrinks the stake when the balance no longer covers lines × bet. Lines drop first, and
        /// the bet drops only once lines reach 1.
        /// </summary>
        public void ctrlPunt() //controlla le puntate
        {
            int linee = ritLinee();
            int punt = ritPuntata();
            // Nothing changes when the stake already fits.
            if (ritSaldo() < (linee * punt)) //ricontrollo puntate-linee
            {
                // Example: balance 40 with 5 lines at 10 gives 50, which is too much. Lines drop
                // to 4, giving 40, and the loop stops. With balance 3 and 1 line at 5, the bet
                // drops to 0, and 0 ≤ 3 ends the loop.
                do
                {
                    if (linee != 1)
                        linee = linee - 1;
                    else
                        punt = punt - 5;

                } while (ritSaldo() < (linee * punt));//fine ciclo controllo punt-linee

                // A bet reduced to 0 means even one line at 5 is unaffordable, so the game is
                // treated as lost.
                if (punt == 0) //se punt == 0 sconfitta forzata
                {
                    lose();
                    NavigationService.Navigate(new Uri("/Page2.xaml", UriKind.Relative));        //caricamento sconfitta
                }

                //aggiornamneto valori di punt e linee
                txLinee.Text = Convert.ToString(linee);
                // The controls are updated even after navigating away, so the adjusted values are
                // what ritLinee and ritPuntata read next.
                txPuntata.Text = Convert.ToString(punt);
            }
        }

        /// <summary>
        /// Spins the grid: colours q1 to q9 in turn and records each cell's symbol value in the
        /// matching field.
        /// </summary>
        public void giraSlot() //gira slots
        {
            //genera e cambia il colore dei blocchi
            //nel seguente ordine:yellow, orange, red, darkgray, gray, lightgray, cyan, blue
            //ricava il valore nue. del blocco e lo assegna al giusto campo dati
            blocco1 = colorizza(q1);
            blocco2 = colorizza(q2);
            blocco3 = colorizza(q3);
            blocco4 = colorizza(q4);
            blocco5 = colorizza(q5);
            blocco6 = colorizza(q6);
            blocco7 = colorizza(q7);
            blocco8 = colorizza(q8);
            blocco9 = colorizza(q9);
        }

        /// <summary>
        /// Draws three numbers from 0 to 22 and averages them with integer division, also giving 0
        /// to 22. That average picks the cell colour and, through ritCasoColore, the symbol value
        /// returned.
        /// </summary>
        public int colorizza(Border b) //assegna il colore ai blocchi
        {
            int primo = generatore.Next(23);
            int secondo = generatore.Next(23);
            int terzo = generatore.Next(23);

            // Averaging makes middle values more likely than the ends. 0 needs a sum of 0, 1 or 2
            // (10 of 12167 draws), while 11 comes from sums 33 to 35. Example: 5, 10 and 20 sum to
            // 35, so the average is 11 (DarkGray, value 4).
            int media = (primo + secondo + terzo) / 3;


            // These case groups must match the groups in ritCasoColore, or the colour shown and
            // the value scored would disagree. Yellow through blue correspond to values 1 through
            // 8.
            switch (media)
            {
                case 0:
                case 17:
                case 14:
                case 8:
                    {
                        b.Background = new SolidColorBrush(Colors.Yellow);
                        break;
                    }
                case 1:
                case 9:
                case 15:
                case 18:
                    {
                        b.Background = new SolidColorBrush(Colors.Orange);
                        break;
                    }
                case 2:
                case 10:
                case 16:
                case 19:
                    {
                        b.Background = new SolidColorBrush(Colors.Red);
                        break;
                    }
                case 3:
                case 11:
                case 20:
                    {
                        b.Background = new SolidColorBrush(Colors.DarkGray);
                        break;
                    }
                case 4:
                case 21:
                case 12:
                    {
                        b.Background = new SolidColorBrush(Colors.Gray);
                        break;
                    }
                case 13:
                case 5:
                case 22:
                    {
                        b.Background = new SolidColorBrush(Colors.LightGray);
                        break;
                    }
                // Cyan and blue each come from a single average value, while every other colour
                // comes from three or four values.
                case 6:
                    {
                        b.Background = new SolidColorBrush(Colors.Cyan);
                        break;

                    }
                case 7:
                    {
                        b.Background = new SolidColorBrush(Colors.Blue);
               
                        break;
                    }
            }
            // Every average from 0 to 22 has a case above, so a symbol from 1 to 8 is always
            // returned here.
            return ritCasoColore(media);
        }

        /// <summary>
        /// Maps an average from 0 to 22 to a symbol value from 1 to 8, using the same groups as the
        /// colour switch in colorizza. Any other input returns 0, which matches no payline.
        /// </summary>
        public int ritCasoColore(int ran)
        {
            if (ran == 17 || ran == 14 || ran == 8 || ran == 0)
                return 1;
            if (ran == 18 || ran == 15 || ran == 9 || ran == 1)
                return 2;
            if (ran == 19 || ran == 16 || ran == 10 || ran == 2)
                return 3;
            if (ran == 20 || ran == 11 || ran == 3)
                return 4;
            if (ran == 21 || ran == 12 || ran == 4)
                return 5;
            if (ran == 22 || ran == 13 || ran == 5)
                return 6;
            // 6 and 7 alone give the two values paid at 15 × bet.
            if (ran == 6)
                return 7;
            if (ran == 7)
                return 8;
            else
                return 0; //solo per errori
        }

        /// <summary>
        /// Lowers the line count by one, stopping at 1. The check compares the text, not a parsed
        /// number.
        /// </summary>
        private void btMenoLinee_Click(object sender, RoutedEventArgs e) //decrementa le linee
        {
            if (txLinee.Text != "1")
            {

                // Lowering lines only reduces the stake, so no balance check is needed here.
                int linea = Convert.ToInt32(txLinee.Text);
                linea = linea - 1;
                txLinee.Text = Convert.ToString(linea);

            }
        }

        /// <summary>
        /// Raises the line count, up to 5, only if the balance still covers one more line at the
        /// current bet.
        /// </summary>
        private void btPiuLinee_Click(object sender, RoutedEventArgs e) //incrementa le linee
        {
            // Example: balance 100 with bet 25 and 3 lines allows 4 lines (4 × 25 = 100), but not
            // 5 afterwards.
            if (txLinee.Text != "5" && ritSaldo() >= ((ritLinee() + 1) * ritPuntata() ))
            {

                int linea = Convert.ToInt32(txLinee.Text);
                linea = linea + 1;
                txLinee.Text = Convert.ToString(linea);
            }
        }

        /// <summary>
        /// Lowers the bet in steps of 5. The text check stops it at 5 and also leaves a bet of 0
        /// (set by ctrlPunt) unchanged.
        /// </summary>
        private void btMenoPuntata_Click(object sender, RoutedEventArgs e)//decrementa la puntata
        {
            if (txPuntata.Text != "5" && txPuntata.Text != "0")
            {
                int puntata = Convert.ToInt32(txPuntata.Text);
                puntata = puntata - 5;
                txPuntata.Text = Convert.ToString(puntata);
            }
        }

        /// <summary>
        /// Raises the bet by 5 while the balance covers lines × the raised bet.
        /// </summary>
        private void btPiuPuntata_Click(object sender, RoutedEventArgs e)//incrementa la puntata
        {
            // Example: balance 300 with 5 lines at 55 allows 60 (5 × 60 = 300), but not 65.
            if (txPuntata.Text != blkSaldo.Text && (ritSaldo() >= ritLinee() * (ritPuntata() + 5)))
            {
                int puntata = Convert.ToInt32(txPuntata.Text);
                puntata = puntata + 5;
                txPuntata.Text = Convert.ToString(puntata);


            }
        }

        /// <summary>
        /// Parses the balance label. Every balance check in the page goes through this.
        /// </summary>
        public int ritSaldo() //restituisce il saldo
        {
            return Convert.ToInt32(blkSaldo.Text);
        }

        /// <summary>
        /// Reads back the win that button1_Click has just written.
        /// </summary>
        public int ritVincita()//restuisce l'ultima vincita
        {
            return Convert.ToInt32(blkVincita.Text);
        }

        /// <summary>
        /// The bet per line, changed in steps of 5 by the buttons and by ctrlPunt.
        /// </summary>
        public int ritPuntata()//restituisce la puntata
        {
            return Convert.ToInt32(txPuntata.Text);
        }

        /// <summary>
        /// The number of active paylines, from 1 to 5, as set by the buttons and ctrlPunt.
        /// </summary>
        public int ritLinee() // restitusce le linee
        {
            return Convert.ToInt32(txLinee.Text);
        }

        /// <summary>
        /// The cost of one spin, which button1_Click subtracts from the balance.
        /// </summary>
        public int ritPuntTot() //restituisce la puntata totale (puntata x linee)
        {
            return ritPuntata() * ritLinee();
        }

        /// <summary>
        /// Sums the payouts over the active paylines without subtracting the stake. Three equal
        /// symbols of value 1 to 3 pay the bet, 4 to 6 pay 5 × bet, and 7 or 8 pay 15 × bet.
        /// </summary>
        public int ctrlVincita() // controlla le vincite
        {
            // Stays 0 when no payline matches, or when the line count is outside 1 to 5 and no
            // case applies.
            int puntRist = 0;

            // Each line count adds one payline to the one below it. 1 is the middle row, 2 adds
            // the top row, 3 the bottom row, 4 the diagonal q1-q5-q9, and 5 the diagonal q7-q5-q3.
            switch (ritLinee())
            {
                // Example: bet 10, with the middle row and the q1-q5-q9 diagonal both all symbol
                // 7, pays 150 + 150 = 300. The centre cell counts toward both lines.
                case 5:
                    {
                        // Middle row q4-q6. The else chain means each line pays at most one tier.
                        if ((blocco4 == 1 && blocco5 == 1 && blocco6 == 1) || (blocco4 == 2 && blocco5 == 2 && blocco6 == 2) || (blocco4 == 3 && blocco5 == 3 && blocco6 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco4 == 4 && blocco5 == 4 && blocco6 == 4) || (blocco4 == 5 && blocco5 == 5 && blocco6 == 5) || (blocco4 == 6 && blocco5 == 6 && blocco6 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco4 == 7 && blocco5 == 7 && blocco6 == 7) || (blocco4 == 8 && blocco5 == 8 && blocco6 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        // Top row q1-q3.
                        if ((blocco1 == 1 && blocco2 == 1 && blocco3 == 1) || (blocco1 == 2 && blocco2 == 2 && blocco3 == 2) || (blocco1 == 3 && blocco2 == 3 && blocco3 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco1 == 4 && blocco2 == 4 && blocco3 == 4) || (blocco1 == 5 && blocco2 == 5 && blocco3 == 5) || (blocco1 == 6 && blocco2 == 6 && blocco3 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco1 == 7 && blocco2 == 7 && blocco3 == 7) || (blocco1 == 8 && blocco2 == 8 && blocco3 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        // Bottom row q7-q9.
                        if ((blocco7 == 1 && blocco8 == 1 && blocco9 == 1) || (blocco7 == 2 && blocco8 == 2 && blocco9 == 2) || (blocco7 == 3 && blocco8 == 3 && blocco9 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco7 == 4 && blocco8 == 4 && blocco9 == 4) || (blocco7 == 5 && blocco8 == 5 && blocco9 == 5) || (blocco7 == 6 && blocco8 == 6 && blocco9 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco7 == 7 && blocco8 == 7 && blocco9 == 7) || (blocco7 == 8 && blocco8 == 8 && blocco9 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        // Diagonal q1-q5-q9.
                        if ((blocco1 == 1 && blocco5 == 1 && blocco9 == 1) || (blocco1 == 2 && blocco5 == 2 && blocco9 == 2) || (blocco1 == 3 && blocco5 == 3 && blocco9 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco1 == 4 && blocco5 == 4 && blocco9 == 4) || (blocco1 == 5 && blocco5 == 5 && blocco9 == 5) || (blocco1 == 6 && blocco5 == 6 && blocco9 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco1 == 7 && blocco5 == 7 && blocco9 == 7) || (blocco1 == 8 && blocco5 == 8 && blocco9 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        // Diagonal q7-q5-q3, active only with 5 lines.
                        if ((blocco7 == 1 && blocco5 == 1 && blocco3 == 1) || (blocco7 == 2 && blocco5 == 2 && blocco3 == 2) || (blocco7 == 3 && blocco5 == 3 && blocco3 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco7 == 4 && blocco5 == 4 && blocco3 == 4) || (blocco7 == 5 && blocco5 == 5 && blocco3 == 5) || (blocco7 == 6 && blocco5 == 6 && blocco3 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco7 == 7 && blocco5 == 7 && blocco3 == 7) || (blocco7 == 8 && blocco5 == 8 && blocco3 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);
                        break;
                    }
                // Four lines: the three rows plus the q1-q5-q9 diagonal.
                case 4:
                    {
                        if ((blocco4 == 1 && blocco5 == 1 && blocco6 == 1) || (blocco4 == 2 && blocco5 == 2 && blocco6 == 2) || (blocco4 == 3 && blocco5 == 3 && blocco6 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco4 == 4 && blocco5 == 4 && blocco6 == 4) || (blocco4 == 5 && blocco5 == 5 && blocco6 == 5) || (blocco4 == 6 && blocco5 == 6 && blocco6 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco4 == 7 && blocco5 == 7 && blocco6 == 7) || (blocco4 == 8 && blocco5 == 8 && blocco6 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        if ((blocco1 == 1 && blocco2 == 1 && blocco3 == 1) || (blocco1 == 2 && blocco2 == 2 && blocco3 == 2) || (blocco1 == 3 && blocco2 == 3 && blocco3 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco1 == 4 && blocco2 == 4 && blocco3 == 4) || (blocco1 == 5 && blocco2 == 5 && blocco3 == 5) || (blocco1 == 6 && blocco2 == 6 && blocco3 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco1 == 7 && blocco2 == 7 && blocco3 == 7) || (blocco1 == 8 && blocco2 == 8 && blocco3 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        if ((blocco7 == 1 && blocco8 == 1 && blocco9 == 1) || (blocco7 == 2 && blocco8 == 2 && blocco9 == 2) || (blocco7 == 3 && blocco8 == 3 && blocco9 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco7 == 4 && blocco8 == 4 && blocco9 == 4) || (blocco7 == 5 && blocco8 == 5 && blocco9 == 5) || (blocco7 == 6 && blocco8 == 6 && blocco9 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco7 == 7 && blocco8 == 7 && blocco9 == 7) || (blocco7 == 8 && blocco8 == 8 && blocco9 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        if ((blocco1 == 1 && blocco5 == 1 && blocco9 == 1) || (blocco1 == 2 && blocco5 == 2 && blocco9 == 2) || (blocco1 == 3 && blocco5 == 3 && blocco9 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco1 == 4 && blocco5 == 4 && blocco9 == 4) || (blocco1 == 5 && blocco5 == 5 && blocco9 == 5) || (blocco1 == 6 && blocco5 == 6 && blocco9 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco1 == 7 && blocco5 == 7 && blocco9 == 7) || (blocco1 == 8 && blocco5 == 8 && blocco9 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);
                        break;
                    }
                // Three lines: the middle, top and bottom rows.
                case 3:
                    {
                        if ((blocco4 == 1 && blocco5 == 1 && blocco6 == 1) || (blocco4 == 2 && blocco5 == 2 && blocco6 == 2) || (blocco4 == 3 && blocco5 == 3 && blocco6 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco4 == 4 && blocco5 == 4 && blocco6 == 4) || (blocco4 == 5 && blocco5 == 5 && blocco6 == 5) || (blocco4 == 6 && blocco5 == 6 && blocco6 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco4 == 7 && blocco5 == 7 && blocco6 == 7) || (blocco4 == 8 && blocco5 == 8 && blocco6 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        if ((blocco1 == 1 && blocco2 == 1 && blocco3 == 1) || (blocco1 == 2 && blocco2 == 2 && blocco3 == 2) || (blocco1 == 3 && blocco2 == 3 && blocco3 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco1 == 4 && blocco2 == 4 && blocco3 == 4) || (blocco1 == 5 && blocco2 == 5 && blocco3 == 5) || (blocco1 == 6 && blocco2 == 6 && blocco3 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco1 == 7 && blocco2 == 7 && blocco3 == 7) || (blocco1 == 8 && blocco2 == 8 && blocco3 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        if ((blocco7 == 1 && blocco8 == 1 && blocco9 == 1) || (blocco7 == 2 && blocco8 == 2 && blocco9 == 2) || (blocco7 == 3 && blocco8 == 3 && blocco9 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco7 == 4 && blocco8 == 4 && blocco9 == 4) || (blocco7 == 5 && blocco8 == 5 && blocco9 == 5) || (blocco7 == 6 && blocco8 == 6 && blocco9 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco7 == 7 && blocco8 == 7 && blocco9 == 7) || (blocco7 == 8 && blocco8 == 8 && blocco9 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);
                        break;
                    }
                // Two lines: the middle and top rows.
                case 2:
                    {
                        if ((blocco4 == 1 && blocco5 == 1 && blocco6 == 1) || (blocco4 == 2 && blocco5 == 2 && blocco6 == 2) || (blocco4 == 3 && blocco5 == 3 && blocco6 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco4 == 4 && blocco5 == 4 && blocco6 == 4) || (blocco4 == 5 && blocco5 == 5 && blocco6 == 5) || (blocco4 == 6 && blocco5 == 6 && blocco6 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco4 == 7 && blocco5 == 7 && blocco6 == 7) || (blocco4 == 8 && blocco5 == 8 && blocco6 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);

                        if ((blocco1 == 1 && blocco2 == 1 && blocco3 == 1) || (blocco1 == 2 && blocco2 == 2 && blocco3 == 2) || (blocco1 == 3 && blocco2 == 3 && blocco3 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco1 == 4 && blocco2 == 4 && blocco3 == 4) || (blocco1 == 5 && blocco2 == 5 && blocco3 == 5) || (blocco1 == 6 && blocco2 == 6 && blocco3 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco1 == 7 && blocco2 == 7 && blocco3 == 7) || (blocco1 == 8 && blocco2 == 8 && blocco3 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);
                        break;
                    }
                // One line: the middle row only.
                case 1:
                    {
                        if ((blocco4 == 1 && blocco5 == 1 && blocco6 == 1) || (blocco4 == 2 && blocco5 == 2 && blocco6 == 2) || (blocco4 == 3 && blocco5 == 3 && blocco6 == 3))
                            puntRist = puntRist + ritPuntata();
                        else
                            if ((blocco4 == 4 && blocco5 == 4 && blocco6 == 4) || (blocco4 == 5 && blocco5 == 5 && blocco6 == 5) || (blocco4 == 6 && blocco5 == 6 && blocco6 == 6))
                                puntRist = puntRist + (ritPuntata() * 5);
                            else
                                if ((blocco4 == 7 && blocco5 == 7 && blocco6 == 7) || (blocco4 == 8 && blocco5 == 8 && blocco6 == 8))
                                    puntRist = puntRist + (ritPuntata() * 15);
                        break;
                    }

            }//fine switch

            // button1_Click shows this value and adds it to the balance after subtracting
            // ritPuntTot.
            return puntRist;
        }//fine ctrlvincita
    }//fine classe
}//fine namespace
