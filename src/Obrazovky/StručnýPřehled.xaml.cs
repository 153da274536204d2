/*
 * Runs the in-game status bar showing points, lives, collected keys and an optional battery
 * counter. Values are kept as text in display elements and parsed back when read. Each 2000 points
 * adds a life and raises PřidánŽivot. A timer slides the bar down or back up in twelve steps each
 * time Zobrazit is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Media.Effects;
using System.Windows.Media;
using Draverix.Písmena;
using Draverix.Obrázky;
using Draverix.Hra.Dynamické;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interakční logika pro StručnýPřehled.xaml
    /// </summary>
    public partial class StručnýPřehled : UserControl
    {
        public delegate void Prázdný();

        /// <summary>
        /// Animation step from 0 (bar fully shown) to 12 (bar fully hidden).
        /// </summary>
        private int fáze = 0;
        private bool zobrazeno = true;

        public event Prázdný PřidánŽivot;

        private DispatcherTimer časovač;
        private WrapPanel klíče;
        private Baterie obrázekBaterie;
        private DraverixText baterie;
        
        /// <summary>
        /// Nastaví nebo vrátí hodnotu bodů.
        /// </summary>
        public int Body
        {
            get { return int.Parse(body.Obsah);  }
            set 
            {
                int starýBody = int.Parse(body.Obsah),
                    starýŽivot = starýBody / 2000;

                body.Obsah = value.ToString();

                // Lives follow the 2000-point thresholds crossed. For example, going from 3900 to
                // 4100 changes the quotient from 1 to 2, so one life is added. The event fires
                // once per change, even when several thresholds are crossed at once.
                if (starýŽivot != value / 2000)
                {
                    životy.Obsah = (int.Parse(životy.Obsah) + value / 2000 - starýŽivot).ToString();
                    if (PřidánŽivot != null) PřidánŽivot();
                }
            }
        }

        /// <summary>
        /// Nastaví nebo vrátí hodnotu životů.
        /// </summary>
        public int Životy
        {
            get { return int.Parse(životy.Obsah); }
            set { životy.Obsah = value.ToString(); }
        }

        /// <summary>
        /// Nastaví nebo vrátí, jsou-li zobrazeny baterie.
        /// </summary>
        public bool JsouBaterie
        {
            // The count text is the marker for whether the battery display is present.
            get { return proBaterie.Children.Contains(baterie); }
            set
            {
                if (JsouBaterie != value)
                {
                    if (value)
                    {
                        proBaterie.Children.Add(obrázekBaterie);
                        proBaterie.Children.Add(baterie);
                    }
                    else proBaterie.Children.Clear();
                }
            }
        }

        /// <summary>
        /// Nastaví nebo vrátí počet baterií.
        /// </summary>
        public int Baterie
        {
            get { return int.Parse(baterie.Obsah); }
            set { baterie.Obsah = value.ToString(); }
        }

        /// <summary>
        /// Vrátí pole klíčů, které má hráč nasbírané.
        /// </summary>
        public Klíč.BarvyKlíčů[] Klíče
        {
            get
            {
                Klíč.BarvyKlíčů[] pole = new Klíč.BarvyKlíčů[klíče.Children.Count];

                for (int i = 0; i < klíče.Children.Count; i++)
                {
                    // Every child of the key panel is assumed to be a Klíč, since only PřidatKlíč
                    // adds to it.
                    pole[i] = ((Klíč)klíče.Children[i]).Barva;
                }

                return pole;
            }
        }

        /// <summary>
        /// Nový klíč.
        /// </summary>
        /// <param name="barvaKlíče"></param>
        public void PřidatKlíč(Klíč.BarvyKlíčů barvaKlíče)
        {
            Klíč klíč = new Klíč() { Barva = barvaKlíče, Width = 32, Height = 32, Margin = new Thickness(2, 0, 2, 0) };
            this.klíče.Children.Add(klíč);

            // The key panel joins the bar only once the first key arrives.
            if (!položky.Children.Contains(this.klíče))
            {
                položky.Children.Add(this.klíče);
            }
        }

        /// <summary>
        /// Ubrat jeden klíč, jehož barva souhlasí.
        /// </summary>
        /// <param name="barvaKlíče"></param>
        public void UbratKlíč(Klíč.BarvyKlíčů barvaKlíče)
        {
            // Searching from the end removes the most recently added key of that colour. If no key
            // matches, nothing changes.
            for (int i = klíče.Children.Count - 1; i >= 0; i--)
            {
                if (((Klíč)klíče.Children[i]).Barva == barvaKlíče)
                {
                    klíče.Children.RemoveAt(i);

                    // The panel leaves the bar when its last key is removed, so PřidatKlíč can add
                    // it back later.
                    if (klíče.Children.Count == 0)
                    {
                        položky.Children.Remove(klíče);
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Vytvoří tento objekt.
        /// </summary>
        public StručnýPřehled()
        {
            InitializeComponent();

            klíče = new WrapPanel();
            klíče.Margin = new Thickness(6, 11, 14, 0);
            // A single effect instance is shared by the key panel and the battery image.
            DropShadowEffect efekt = new DropShadowEffect() { ShadowDepth = 0, Direction = 330, Color = Colors.White, Opacity = 0.6, BlurRadius = 5 };
            klíče.Effect = efekt;

            časovač = new DispatcherTimer();
            // Ticks every 60 ms, so a full slide of 12 steps takes about 720 ms.
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 60);
            časovač.Tick += Animace;

            obrázekBaterie = new Baterie();
            obrázekBaterie.Margin = new Thickness(7, 7, 0, 0);
            obrázekBaterie.Effect = efekt;

            baterie = new DraverixText();
            baterie.Velikost = 40d;
            baterie.Obsah = "0";
            baterie.Margin = new Thickness(5, 7, 16, 0);
        }

        //Animace zakrytí a odkrytí
        public void Animace(object source, EventArgs e)
        {
            // Moves the phase one step toward the target state and stops the timer once 12
            // (hidden) or 0 (shown) is reached.
            if (zobrazeno == false && fáze < 12)
            {
                fáze++;
                Překreslit();
            }
            else if (zobrazeno == true && fáze > 0)
            {
                fáze--;
                Překreslit();
            }
            else
            {
                časovač.Stop();
            }
        }

        public void Zobrazit()
        {
            // Calling this during a slide reverses it from the current phase rather than
            // restarting.
            zobrazeno = !zobrazeno;
            časovač.Start();
        }

        private void Překreslit()
        {
            // The bottom margin goes from -10 at phase 0 to -70 at phase 12, pushing the bar 60
            // units down.
            this.přehled.Margin = new Thickness(0d, 0d, 0d, -10 - fáze * 5);
        }
    }
}
