using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interaction logic for NázevÚrovně.xaml
    /// </summary>
    public partial class NázevÚrovně : UserControl
    {
        private int fáze;
        private HlavníOkno okno;
        public delegate void ZmáčkKlik();
        public event ZmáčkKlik Konec;
        private DispatcherTimer časovač;

        /// <summary>
        /// Vytvoří novou instanci třídy NázevÚrovně.
        /// </summary>
        /// <param name="okno">Hlavní okno.</param>
        /// <param name="číslo">Číslo úrovně.</param>
        public NázevÚrovně(int číslo, HlavníOkno okno)
        {
            InitializeComponent();
            this.okno = okno;
            Konec += new ZmáčkKlik(OdpojitUdálosti);
            this.číslo.Obsah = this.okno.Jazyk["level"].Replace("%number%", číslo.ToString());
            this.název.Obsah = this.okno.Jazyk["level" + číslo];
        }

        /// <summary>
        /// Podle těchto procent se mění délka podkladu; při 100 % lze obrazovku ukončit.
        /// </summary>
        public double Procenta
        {
            set
            {
                // The bar is 1.8 px per percent: 50 gives 90 px and 100 gives 180 px.
                procenta.Width = 1.8 * value;
                // Only exactly 100 enables closing and starts the automatic fade, so the loader
                // must send 100 last.
                if (value == 100)
                {
                    okno.KeyUp += new KeyEventHandler(KonecNázvuÚrovně);
                    okno.MouseUp += new MouseButtonEventHandler(KonecNázvuÚrovně);
                    fáze = 0;
                    časovač = new DispatcherTimer();
                    časovač.Interval = new TimeSpan(0, 0, 0, 0, 60);
                    časovač.Tick += new EventHandler(DalšíFáze);
                    časovač.Start();
                }
            }
        }
        /// <summary>
        /// Ukončí zobrazování obrazovky.
        /// </summary>
        private void KonecNázvuÚrovně(Object sender, EventArgs e)
        {
            // Any mouse button or any key except F11 ends the screen.
            if (!(e is KeyEventArgs) || ((KeyEventArgs)e).Key != Key.F11)
                if (Konec != null)
                    Konec();
        }
        /// <summary>
        /// Posune obrazovku ve fázích do konečného stádia, které ukončí zobrazování obrazovky.
        /// </summary>
        private void DalšíFáze(Object source, EventArgs e)
        {
            // Ten ticks of 60 ms each lower opacity by 0.1. After about 600 ms Konec fires even
            // without input.
            if (fáze < 10)
                Opacity -= 0.1;
            else
            {
                Konec();
                časovač.Stop();
                return;
            }
            fáze++;
        }
        /// <summary>
        /// Odpojí události, zprostředkovaně používané v této obrazovce.
        /// </summary>
        private void OdpojitUdálosti()
        {
            // This needs časovač, which exists only after Procenta reached 100. That is also when
            // the key and mouse handlers that raise Konec are attached.
            okno.KeyUp -= KonecNázvuÚrovně;
            okno.MouseUp -= KonecNázvuÚrovně;
            časovač.Stop();
        }
    }
}
