/*
 * Runs a nine-cell slot machine on a phone page. All game state lives in the page's text controls,
 * and the rit helpers parse it back whenever a number is needed. Each spin paints nine Borders
 * through colorizza, which also stores a symbol code per cell in the blocco fields. ctrlVincita
 * then scores those codes against one to five three-cell lines, and button1_Click folds the win
 * and the stake into the balance. The balance is written to note.txt in isolated storage after
 * each spin, then ctrlPunt trims lines and stake to what the balance covers, and a balance of 0
 * resets the file to 300 and navigates to Page2.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.IO;
using System.IO.IsolatedStorage;

namespace minislot
{
    public partial class Page1 : PhoneApplicationPage
    {
        /// <summary>
        /// Isolated-storage file holding the balance as plain text; save, lose and load all use it,
        /// and save and lose replace its whole contents.
        /// </summary>
        string filename = "note.txt";
        /// <summary>
        /// Symbol codes 1 to 8 for the nine cells from the last giraSlot, in the same order as
        /// borders q1 to q9; ctrlVincita compares them in triples.
        /// </summary>
        private int blocco1, blocco2, blocco3, blocco4, blocco5, blocco6, blocco7, blocco8, blocco9;
        /// <summary>
        /// Shared by every instance of the page; each colorizza call draws three values from it.
        /// </summary>
        private static Random generatore = new Random();

        public Page1()
        {
            InitializeComponent();

            // Spinning here gives blocco1 to blocco9 codes before the first click; the starting
            // balance is then fixed at 300 and saved, overwriting whatever note.txt held.
            giraSlot();
            blkSaldo.Text = "300";
            save();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // A balance of exactly 0 ends the game; any other value pays for a spin.
            if(ritSaldo() != 0)
            {
                giraSlot();
                // The win must be shown before the next line, because ritVincita reads it back
                // from blkVincita. Example: 3 lines at 10, with cells 4-5-6 all code 7 and cells
                // 1-2-3 all code 2, gives 150 + 10 = 160.
                blkVincita.Text = Convert.ToString(ctrlVincita());
                // New balance = old balance minus lines times stake plus win; with 200, 3 lines at
                // 10 and a 160 win this gives 200 - 30 + 160 = 330.
                blkSaldo.Text = Convert.ToString(ritSaldo() - ritPuntTot() + ritVincita());
                save();
            }
            else
            {
                // Resets the stored balance to 300 for the next game; blkSaldo itself is left as
                // it is.
                lose();
                this.NavigationService.Navigate(new System.Uri ("/Page2.xaml", UriKind.Relative));
            }
            
            // Runs on both branches, so after every click the line count and stake are trimmed to
            // fit the balance now shown.
            ctrlPunt();
        }

        /// <summary>
        /// Overwrites note.txt with the starting balance of 300; FileMode.Create replaces any
        /// earlier contents.
        /// </summary>
        public void lose()
        {
            IsolatedStorageFile userStore = IsolatedStorageFile.GetUserStoreForApplication();
            using (IsolatedStorageFileStream fileStream = userStore.OpenFile(filename, FileMode.Create, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(fileStream))
                {
                    writer.Write("300"); //nuovo saldo
                }
            }
        }

        /// <summary>
        /// Writes the balance exactly as shown in blkSaldo; FileMode.Create creates note.txt or
        /// truncates it first.
        /// </summary>
        public void save()
        {
            IsolatedStorageFile userStore = IsolatedStorageFile.GetUserStoreForApplication();
            using (IsolatedStorageFileStream fileStream = userStore.OpenFile(filename, FileMode.Create, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(fileStream))
                {
                    writer.Write(blkSaldo.Text); //nuovo saldo
                }
            }
        }

        /// <summary>
        /// Reads the whole of note.txt back into blkSaldo; FileMode.Open throws if the file does
        /// not exist yet, so a save or lose must have run before.
        /// </summary>
        public void load()
        {
            using (IsolatedStorageFile userStore = IsolatedStorageFile.GetUserStoreForApplication())
            using (IsolatedStorageFileStream fileStream = userStore.OpenFile(filename, FileMode.Open, FileAccess.Read))
            using (StreamReader reader = new StreamReader(fileStream))
            {
                blkSaldo.Text = reader.ReadToEnd();
            }
        }

        /// <summary>
        /// When the balance cannot cover lines times stake, drops lines one at a time down to 1 and
        /// only then lowers the stake in steps of 5 until the cost fits. Example: balance 12 with 3
        /// lines at 10 goes 30, then 2 lines (20), then 1 line (10), stopping at 1 line at 10. With
        /// balance 3 and 1 line at 5 the stake falls to 0, which counts as a loss.
        /// </summary>
        public void ctrlPunt()
        {
            int linee = ritLinee(), puntata = ritPuntata();

            if (ritSaldo() < (linee * puntata))
            {
                do
                {
                    if (linee != 1)
                    {
                        linee--;
                    }
                    else
                    {
                        // A stake that is a multiple of 5 reaches exactly 0 here rather than
                        // skipping past it, and a cost of 0 ends the loop for any balance of 0 or
                        // more.
                        puntata -= 5;
                    }

                } while (ritSaldo() < (linee * puntata));

                // A stake of 0 means even one line at the lowest step is unaffordable, so the
                // stored balance is reset and the player is sent to Page2.
                if (puntata == 0)
                {
                    lose();
                    this.NavigationService.Navigate(new System.Uri("/Page2.xaml", UriKind.Relative));
                }

                // Writes the trimmed values back to the text boxes, since ritLinee and ritPuntata
                // read them from there on the next spin.
                txLinee.Text = Convert.ToString(linee);
                txPuntata.Text = Convert.ToString(puntata);
            }
        }

        /// <summary>
        /// Spins all nine cells; each call repaints one Border and returns its symbol code, keeping
        /// the colours on screen and the codes ctrlVincita scores in step.
        /// </summary>
        public void giraSlot()
        {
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
        /// Takes the integer mean of three draws in 0 to 22, so the result also lies in 0 to 22 but
        /// clusters near the middle instead of being uniform. For example draws 4, 10 and 20 sum to
        /// 34, and 34 / 3 truncates to 11, painting DarkGray and returning code 4. Codes 7 and 8
        /// each own a single low mean (6 and 7), while the other groups own three or four means.
        /// </summary>
        public int colorizza(Border b)
        {
            int primo = generatore.Next(23);
            int secondo = generatore.Next(23);
            int terzo = generatore.Next(23);
            int media = (primo + secondo + terzo) / 3;

            // Every value from 0 to 22 has a case, so each call sets a background; the groups here
            // must match those in ritCasoColore, or the colour shown and the code scored would
            // disagree.
            switch (media)
            {
                case 0:
                case 8:
                case 14:
                case 17:
                    b.Background = new SolidColorBrush(Colors.Yellow);
                    break;
                case 1:
                case 9:
                case 15:
                case 18:
                    b.Background = new SolidColorBrush(Colors.Orange);
                    break;
                case 2:
                case 10:
                case 16:
                case 19:
                    b.Background = new SolidColorBrush(Colors.Red);
                    break;
                case 3:
                case 11:
                case 20:
                    b.Background = new SolidColorBrush(Colors.DarkGray);
                    break;
                case 4:
                case 12:
                case 21:
                    b.Background = new SolidColorBrush(Colors.Gray);
                    break;
                case 5:
                case 13:
                case 22:
                    b.Background = new SolidColorBrush(Colors.LightGray);
                    break;
                case 6:
                    b.Background = new SolidColorBrush(Colors.Cyan);
                    break;
                case 7:
                    b.Background = new SolidColorBrush(Colors.Blue);
                    break;
            }

            // The code comes from the same mean rather than from the brush, so scoring never
            // depends on reading colours back.
            return ritCasoColore(media);
        }

        /// <summary>
        /// Maps a mean to a symbol code: Yellow 1, Orange 2, Red 3, DarkGray 4, Gray 5, LightGray
        /// 6, Cyan 7, Blue 8. The final 0 is returned only for inputs outside 0 to 22, which
        /// colorizza cannot produce.
        /// </summary>
        public int ritCasoColore(int ran)
        {
            if (ran == 0 || ran == 8 || ran == 14 || ran == 17)
            {
                return 1;
            }
            if (ran == 1 || ran == 9 || ran == 15 || ran == 18)
            {
                return 2;
            }
            if (ran == 2 || ran == 10 || ran == 16 || ran == 19)
            {
                return 3;
            }
            if (ran == 3 || ran == 11 || ran == 20)
            {
                return 4;
            }
            if (ran == 4 || ran == 12 || ran == 21)
            {
                return 5;
            }
            if (ran == 5 || ran == 13 || ran == 22)
            {
                return 6;
            }
            if (ran == 6)
            {
                return 7;
            }
            if (ran == 7)
            {
                return 8;
            }
            return 0;
        }

        /// <summary>
        /// Lowers the line count by one, never below 1; fewer lines always cost less, so no balance
        /// check is needed.
        /// </summary>
        private void btMenoLinee_Click(object sender, RoutedEventArgs e)
        {
            if (txLinee.Text != "1")
            {
                int linea = Convert.ToInt32(txLinee.Text);
                linea--;
                txLinee.Text = Convert.ToString(linea);
            }
        }

        private void btPiuLinee_Click(object sender, RoutedEventArgs e)
        {
            // Raises lines up to 5, but only when the balance covers one more line; with balance
            // 40 and a stake of 10 the count can go from 3 to 4 (cost 40) but not to 5 (cost 50).
            if (txLinee.Text != "5" && ritSaldo() >= (ritLinee() + 1) * ritPuntata())
            {
                int linea = Convert.ToInt32(txLinee.Text);
                linea++;
                txLinee.Text = Convert.ToString(linea);
            }
        }

        private void btMenoPuntata_Click(object sender, RoutedEventArgs e)
        {
            // Lowers the stake by 5 but not from 5 or 0, so a stake that starts at a multiple of 5
            // stays at 5 or more through this button.
            if (txPuntata.Text != "5" && txPuntata.Text != "0")
            {
                int puntata = Convert.ToInt32(txPuntata.Text);
                puntata -= 5;
                txPuntata.Text = Convert.ToString(puntata);
            }
        }

        private void btPiuPuntata_Click(object sender, RoutedEventArgs e)
        {
            // Raises the stake by 5 only if lines times the new stake still fits the balance; it
            // also stops when the stake text equals the balance text.
            if (txPuntata.Text != blkSaldo.Text && ritSaldo() >= (ritLinee() * (ritPuntata() + 5)))
            {
                int puntata = Convert.ToInt32(txPuntata.Text);
                puntata += 5;
                txPuntata.Text = Convert.ToString(puntata);
            }
        }


        /// <summary>
        /// The rit helpers parse the on-screen text on every call, so the text controls are the
        /// only store of balance, win, stake and line count; Convert.ToInt32 throws FormatException
        /// if any of them holds non-numeric text.
        /// </summary>
        public int ritSaldo()
        {
            return Convert.ToInt32(blkSaldo.Text);
        }

        public int ritVincita()
        {
            return Convert.ToInt32(blkVincita.Text);
        }

        public int ritPuntata()
        {
            return Convert.ToInt32(txPuntata.Text);
        }

        public int ritLinee()
        {
            return Convert.ToInt32(txLinee.Text);
        }

        /// <summary>
        /// Cost of one spin: one stake per active line.
        /// </summary>
        public int ritPuntTot()
        {
            return (ritPuntata() * ritLinee());
        }

        /// <summary>
        /// Scores the grid for the active line count: 1 line checks cells 4-5-6, 2 adds 1-2-3, 3
        /// adds 7-8-9, 4 adds 1-5-9 and 5 adds 7-5-3. A line pays only when its three codes are
        /// equal: codes 1 to 3 pay the stake, 4 to 6 five times it and 7 or 8 fifteen times it, and
        /// the wins of all active lines add up. A line count outside 1 to 5 matches no case and
        /// scores 0.
        /// </summary>
        public int ctrlVincita()
        {
            int vincita = 0;

            switch (ritLinee())
            {
                case 5:
                    // The else-if chain adds at most one payout per line, and the three groups
                    // cannot both match because equal codes belong to exactly one group.
                    if ((blocco4 == 1) && (blocco5 == 1) && (blocco6 == 1) || (blocco4 == 2) && (blocco5 == 2) && (blocco6 == 2) || (blocco4 == 3) && (blocco5 == 3) && (blocco6 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco4 == 4) && (blocco5 == 4) && (blocco6 == 4) || (blocco4 == 5) && (blocco5 == 5) && (blocco6 == 5) || (blocco4 == 6) && (blocco5 == 6) && (blocco6 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco4 == 7) && (blocco5 == 7) && (blocco6 == 7) || (blocco4 == 8) && (blocco5 == 8) && (blocco6 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    // Cells 1-2-3 count from 2 lines up; this block repeats unchanged in the cases
                    // for 2 to 5.
                    if ((blocco1 == 1) && (blocco2 == 1) && (blocco3 == 1) || (blocco1 == 2) && (blocco2 == 2) && (blocco3 == 2) || (blocco1 == 3) && (blocco2 == 3) && (blocco3 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco1 == 4) && (blocco2 == 4) && (blocco3 == 4) || (blocco1 == 5) && (blocco2 == 5) && (blocco3 == 5) || (blocco1 == 6) && (blocco2 == 6) && (blocco3 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco1 == 7) && (blocco2 == 7) && (blocco3 == 7) || (blocco1 == 8) && (blocco2 == 8) && (blocco3 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    if ((blocco7 == 1) && (blocco8 == 1) && (blocco9 == 1) || (blocco7 == 2) && (blocco8 == 2) && (blocco9 == 2) || (blocco7 == 3) && (blocco8 == 3) && (blocco9 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco7 == 4) && (blocco8 == 4) && (blocco9 == 4) || (blocco7 == 5) && (blocco8 == 5) && (blocco9 == 5) || (blocco7 == 6) && (blocco8 == 6) && (blocco9 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco7 == 7) && (blocco8 == 7) && (blocco9 == 7) || (blocco7 == 8) && (blocco8 == 8) && (blocco9 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    // The 1-5-9 triple is scored only with 4 or 5 lines.
                    if ((blocco1 == 1) && (blocco5 == 1) && (blocco9 == 1) || (blocco1 == 2) && (blocco5 == 2) && (blocco9 == 2) || (blocco1 == 3) && (blocco5 == 3) && (blocco9 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco1 == 4) && (blocco5 == 4) && (blocco9 == 4) || (blocco1 == 5) && (blocco5 == 5) && (blocco9 == 5) || (blocco1 == 6) && (blocco5 == 6) && (blocco9 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco1 == 7) && (blocco5 == 7) && (blocco9 == 7) || (blocco1 == 8) && (blocco5 == 8) && (blocco9 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    // The 7-5-3 triple is scored only with all 5 lines active, so cell 5 can feed
                    // three paying lines (4-5-6, 1-5-9, 7-5-3) in one spin.
                    if ((blocco7 == 1) && (blocco5 == 1) && (blocco3 == 1) || (blocco7 == 2) && (blocco5 == 2) && (blocco3 == 2) || (blocco7 == 3) && (blocco5 == 3) && (blocco3 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco7 == 4) && (blocco5 == 4) && (blocco3 == 4) || (blocco7 == 5) && (blocco5 == 5) && (blocco3 == 5) || (blocco7 == 6) && (blocco5 == 6) && (blocco3 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco7 == 7) && (blocco5 == 7) && (blocco3 == 7) || (blocco7 == 8) && (blocco5 == 8) && (blocco3 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }
                    break;
                // Each smaller case repeats the blocks of the next larger one minus its last
                // triple, so a change to a payout must be made in every case.
                case 4:
                    
                    if ((blocco4 == 1) && (blocco5 == 1) && (blocco6 == 1) || (blocco4 == 2) && (blocco5 == 2) && (blocco6 == 2) || (blocco4 == 3) && (blocco5 == 3) && (blocco6 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco4 == 4) && (blocco5 == 4) && (blocco6 == 4) || (blocco4 == 5) && (blocco5 == 5) && (blocco6 == 5) || (blocco4 == 6) && (blocco5 == 6) && (blocco6 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco4 == 7) && (blocco5 == 7) && (blocco6 == 7) || (blocco4 == 8) && (blocco5 == 8) && (blocco6 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    if ((blocco1 == 1) && (blocco2 == 1) && (blocco3 == 1) || (blocco1 == 2) && (blocco2 == 2) && (blocco3 == 2) || (blocco1 == 3) && (blocco2 == 3) && (blocco3 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco1 == 4) && (blocco2 == 4) && (blocco3 == 4) || (blocco1 == 5) && (blocco2 == 5) && (blocco3 == 5) || (blocco1 == 6) && (blocco2 == 6) && (blocco3 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco1 == 7) && (blocco2 == 7) && (blocco3 == 7) || (blocco1 == 8) && (blocco2 == 8) && (blocco3 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    if ((blocco7 == 1) && (blocco8 == 1) && (blocco9 == 1) || (blocco7 == 2) && (blocco8 == 2) && (blocco9 == 2) || (blocco7 == 3) && (blocco8 == 3) && (blocco9 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco7 == 4) && (blocco8 == 4) && (blocco9 == 4) || (blocco7 == 5) && (blocco8 == 5) && (blocco9 == 5) || (blocco7 == 6) && (blocco8 == 6) && (blocco9 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco7 == 7) && (blocco8 == 7) && (blocco9 == 7) || (blocco7 == 8) && (blocco8 == 8) && (blocco9 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    if ((blocco1 == 1) && (blocco5 == 1) && (blocco9 == 1) || (blocco1 == 2) && (blocco5 == 2) && (blocco9 == 2) || (blocco1 == 3) && (blocco5 == 3) && (blocco9 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco1 == 4) && (blocco5 == 4) && (blocco9 == 4) || (blocco1 == 5) && (blocco5 == 5) && (blocco9 == 5) || (blocco1 == 6) && (blocco5 == 6) && (blocco9 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco1 == 7) && (blocco5 == 7) && (blocco9 == 7) || (blocco1 == 8) && (blocco5 == 8) && (blocco9 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }
                    break;
                case 3:
                    if ((blocco4 == 1) && (blocco5 == 1) && (blocco6 == 1) || (blocco4 == 2) && (blocco5 == 2) && (blocco6 == 2) || (blocco4 == 3) && (blocco5 == 3) && (blocco6 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco4 == 4) && (blocco5 == 4) && (blocco6 == 4) || (blocco4 == 5) && (blocco5 == 5) && (blocco6 == 5) || (blocco4 == 6) && (blocco5 == 6) && (blocco6 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco4 == 7) && (blocco5 == 7) && (blocco6 == 7) || (blocco4 == 8) && (blocco5 == 8) && (blocco6 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    if ((blocco1 == 1) && (blocco2 == 1) && (blocco3 == 1) || (blocco1 == 2) && (blocco2 == 2) && (blocco3 == 2) || (blocco1 == 3) && (blocco2 == 3) && (blocco3 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco1 == 4) && (blocco2 == 4) && (blocco3 == 4) || (blocco1 == 5) && (blocco2 == 5) && (blocco3 == 5) || (blocco1 == 6) && (blocco2 == 6) && (blocco3 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco1 == 7) && (blocco2 == 7) && (blocco3 == 7) || (blocco1 == 8) && (blocco2 == 8) && (blocco3 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    if ((blocco7 == 1) && (blocco8 == 1) && (blocco9 == 1) || (blocco7 == 2) && (blocco8 == 2) && (blocco9 == 2) || (blocco7 == 3) && (blocco8 == 3) && (blocco9 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco7 == 4) && (blocco8 == 4) && (blocco9 == 4) || (blocco7 == 5) && (blocco8 == 5) && (blocco9 == 5) || (blocco7 == 6) && (blocco8 == 6) && (blocco9 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco7 == 7) && (blocco8 == 7) && (blocco9 == 7) || (blocco7 == 8) && (blocco8 == 8) && (blocco9 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }
                    break;
                case 2:

                    if ((blocco4 == 1) && (blocco5 == 1) && (blocco6 == 1) || (blocco4 == 2) && (blocco5 == 2) && (blocco6 == 2) || (blocco4 == 3) && (blocco5 == 3) && (blocco6 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco4 == 4) && (blocco5 == 4) && (blocco6 == 4) || (blocco4 == 5) && (blocco5 == 5) && (blocco6 == 5) || (blocco4 == 6) && (blocco5 == 6) && (blocco6 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco4 == 7) && (blocco5 == 7) && (blocco6 == 7) || (blocco4 == 8) && (blocco5 == 8) && (blocco6 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }


                    if ((blocco1 == 1) && (blocco2 == 1) && (blocco3 == 1) || (blocco1 == 2) && (blocco2 == 2) && (blocco3 == 2) || (blocco1 == 3) && (blocco2 == 3) && (blocco3 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco1 == 4) && (blocco2 == 4) && (blocco3 == 4) || (blocco1 == 5) && (blocco2 == 5) && (blocco3 == 5) || (blocco1 == 6) && (blocco2 == 6) && (blocco3 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco1 == 7) && (blocco2 == 7) && (blocco3 == 7) || (blocco1 == 8) && (blocco2 == 8) && (blocco3 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }
                    break;
                // A single line scores only the 4-5-6 triple.
                case 1:
                    if ((blocco4 == 1) && (blocco5 == 1) && (blocco6 == 1) || (blocco4 == 2) && (blocco5 == 2) && (blocco6 == 2) || (blocco4 == 3) && (blocco5 == 3) && (blocco6 == 3))
                    {
                        vincita += ritPuntata();
                    }
                    else if ((blocco4 == 4) && (blocco5 == 4) && (blocco6 == 4) || (blocco4 == 5) && (blocco5 == 5) && (blocco6 == 5) || (blocco4 == 6) && (blocco5 == 6) && (blocco6 == 6))
                    {
                        vincita += (ritPuntata() * 5);
                    }
                    else if ((blocco4 == 7) && (blocco5 == 7) && (blocco6 == 7) || (blocco4 == 8) && (blocco5 == 8) && (blocco6 == 8))
                    {
                        vincita += (ritPuntata() * 15);
                    }
                    break;
            }

            return (vincita);
        }
    }
}
