/*
 * Runs one level. The constructor unpacks the level description from loosely typed arguments,
 * hooks window input, focus and size events, and sets up a 57 ms DispatcherTimer; Start plays the
 * optional story and then calls ZačátekNačítání. On each tick, Pohyb advances gates, enemies, the
 * player's state machine, pickups, projectiles and turrets, and Překreslení then places the
 * sprites and scrolls the view. Positions are in game units, 7 per tile and 8 pixels per unit
 * before scaling by poměr, and every collision test asks JemnýTyp about single units. A static
 * instance allows one live level; KonecHry, DalšíÚroveň and NačístHru all call OdpojitUdálosti,
 * which unhooks everything and clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Draverix.Hra;
using Draverix.Hra.Postavy;
using Draverix.Hra.Svět;
using Draverix.Hra.Příběh;
using Draverix.Hra.Dynamické;
using Draverix.Prvky;
using System.Windows.Threading;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interaction logic for úroveň.xaml
    /// </summary>
    public partial class Úroveň : UserControl
    {
        /// <summary>
        /// A tile is 7 by 7 game units; positions, boxes and speeds everywhere else are in these
        /// units.
        /// </summary>
        public const int šířkaObjektu = 7;
        public const int výškaObjektu = 7;
        /// <summary>
        /// Tile size in pixels at scale 1, which makes one unit 8 pixels; screen pixels are units /
        /// 7 * 56 * poměr.
        /// </summary>
        public const int šířkaObjektuVpx = šířkaObjektu * 8;
        public const int výškaObjektuVpx = výškaObjektu * 8;
        /// <summary>
        /// The title screen shown during loading; its Procenta property receives the loading
        /// progress.
        /// </summary>
        private NázevÚrovně zobrazeníNázvu;
        private string cestaCache;
        /// <summary>
        /// Set by the constructor and cleared in OdpojitUdálosti. A second Úroveň built while it is
        /// set only shows a message box and returns without initializing.
        /// </summary>
        private static Úroveň instance;
        private HlavníOkno okno;
        private int čísloÚrovně, šířkaÚrovně, výškaÚrovně;
        /// <summary>
        /// Rows of tile characters and a parallel array of style characters, both indexed
        /// [row][column]. Every row is taken to be as long as row 0.
        /// </summary>
        private string[] plán, styl;
        private Pozice draverix;
        /// <summary>
        /// Enemy starting positions and types; VykresleníPostav consumes this and sets it to null.
        /// </summary>
        private System.Collections.Generic.Dictionary<Pozice, Postava.Postavy> nepřátelé;
        /// <summary>
        /// Live enemies, mapping each sprite control to its current Pozice. Pozice is a value type
        /// (it is used as Pozice?), so every change is written back through the indexer.
        /// </summary>
        private Dictionary<Postava, Pozice> vykresleníNepřátelé;
        /// <summary>
        /// Goal tiles. True means the player must press Up at the tile and play the DoZádu
        /// animation; false means touching it is enough.
        /// </summary>
        private Dictionary<System.Windows.Point, bool> cíl;
        /// <summary>
        /// Maps each portal entry tile to its destination tile.
        /// </summary>
        private Dictionary<System.Windows.Point, System.Windows.Point> portály;
        private Pozice start;
        private Postava postavaLojzika;
        private Smrt smrt;
        /// <summary>
        /// Per-unit overrides for JemnýTyp, keyed by exact unit point and filled from the
        /// decorations during loading.
        /// </summary>
        private Dictionary<System.Windows.Point, char> jemnéTypy;
        /// <summary>
        /// Screen scale from PoměrVelikosti, at most 2.
        /// </summary>
        private double poměr;
        private DispatcherTimer časovač;
        private TimeSpan perioda;
        private Pauza pauza;
        private HerníMenu herníMenu;
        /// <summary>
        /// Ticks run so far. While it is 0, the pause, menu and summary shortcuts stay inactive. It
        /// is saved with the game and restores turret timing on load.
        /// </summary>
        private long početPřekreslení;
        /// <summary>
        /// Collectables keyed by a 3x3 Pozice at the item's unit position; the Image is given its
        /// bitmap and place during loading.
        /// </summary>
        private Dictionary<Pozice, KeyValuePair<int, Image>> body;
        private Dictionary<Pozice, Image> baterie, životy;
        private Dictionary<Pozice, KeyValuePair<Klíč.BarvyKlíčů, Image>> klíče;
        /// <summary>
        /// Gates keyed by their tile.
        /// </summary>
        private Dictionary<System.Windows.Point, Mříž> mříže;
        /// <summary>
        /// Weapon and parachute still lying in the level; null once picked up or when the level has
        /// none.
        /// </summary>
        private Pozice? zbraň, padák;
        private bool máPadákNaZačátku;
        private Fén vykresleníZbraně;
        private Padák vykresleníPadáku;
        /// <summary>
        /// Turrets: Fáze counts up each tick, and a projectile is spawned on the tick it becomes 0.
        /// </summary>
        private List<Pozice> střílny;
        /// <summary>
        /// Projectiles in flight, from turrets and from the player alike.
        /// </summary>
        private List<Pozice> náboje;
        private List<KeyValuePair<System.Windows.Point, string>> dekorace;
        /// <summary>
        /// Vector layers built on a cache miss and then rasterized.
        /// </summary>
        private Canvas vektorSvěta, vektorPředLojzikem;
        /// <summary>
        /// Level size in unscaled pixels: columns times 56 by rows times 56.
        /// </summary>
        private Size velikostSvětaVpx;
        private Dictionary<string, BitmapFrame> bitmapyPostav, bitmapyDynamických;
        /// <summary>
        /// Streams behind the cached bitmaps; they stay open while the level runs and
        /// OdpojitUdálosti closes them.
        /// </summary>
        private List<FileStream> otevřenéSoubory;
        private Příběh příběh;
        /// <summary>
        /// Set when the goal is reached; each tick then fades the control until DalšíÚroveň.
        /// </summary>
        private bool závěrečnáAnimace;
        private bool zobrazitPříběh;

        /// <summary>
        /// Arguments arrive as object and are cast here. Fields taken with as become null on a
        /// wrong type, while the direct casts throw InvalidCastException. Window events are hooked
        /// right away, which is why every exit path shown calls OdpojitUdálosti.
        /// </summary>
        public Úroveň(HlavníOkno okno, int čísloÚrovně, string[] plán, string[] styl, object draverix, object startDraverix, object nepřátelé, object cíl, object portály, object střílny, object náboje, bool máZbraň, bool máPadák, object body, object baterie, object životy, object klíče, object mříže, Point? zbraň, Point? padák, object dekorace, int startovníBody, int startovníŽivoty, int startovníBaterie, object startovníKlíče, bool příběh = true, long početPřekreslení = 0)
        {
            if (instance != null)
            {
                MessageBox.Show("Level ERROR");
                return;
            }
            instance = this;
            InitializeComponent();
            this.okno = okno;
            okno.KeyDown += ZmáčknutaKlávesa;
            okno.MouseDown += Kliknuto;
            okno.Deactivated += Deaktivováno;
            okno.SizeChanged += ZměnaVelikosti;
            // 57 ms per tick is about 17.5 ticks per second; every speed in Pohyb is in units per
            // tick.
            perioda = new TimeSpan(0, 0, 0, 0, 57);
            časovač = new DispatcherTimer();
            časovač.Interval = perioda;
            časovač.Tick += Pohyb;
            zobrazitPříběh = příběh;
            this.čísloÚrovně = čísloÚrovně;
            šířkaÚrovně = plán[0].Length;
            výškaÚrovně = plán.Length;
            // Example: a plan of 40 by 12 tiles gives 2240 by 672 pixels.
            velikostSvětaVpx = new Size(plán[0].Length * šířkaObjektuVpx, plán.Length * výškaObjektuVpx);
            this.plán = plán;
            this.styl = styl;
            this.nepřátelé = nepřátelé as Dictionary<Pozice, Postava.Postavy>;
            this.cíl = cíl as Dictionary<Point, bool>;
            this.portály = portály as Dictionary<Point, Point>;
            jemnéTypy = new Dictionary<Point, char>();
            poměr = PoměrVelikosti();
            smrt = null;
            pauza = new Pauza(this.okno.Jazyk);
            if (!příběh)
            {
                vykreslení.Children.Add(pauza);
            }
            // The player's current and start positions; Restart copies start back into draverix.
            this.draverix = (Pozice)draverix;
            start = (Pozice)startDraverix;
            this.střílny = (List<Pozice>)střílny;
            this.dekorace = (List<KeyValuePair<Point, string>>)dekorace;
            stručnýPřehled.Body = startovníBody;
            stručnýPřehled.Životy = startovníŽivoty;
            stručnýPřehled.JsouBaterie = máZbraň;
            stručnýPřehled.Baterie = startovníBaterie;
            stručnýPřehled.PřidánŽivot += ZobrazitŽivot;
            // Keys carried over from a previous level or a save go into the status panel, whose
            // key list Pohyb checks to open gates.
            foreach (Klíč.BarvyKlíčů barva in (List<Klíč.BarvyKlíčů>)startovníKlíče)
            {
                stručnýPřehled.PřidatKlíč(barva);
            }
            otevřenéSoubory = new List<FileStream>();
            this.body = new Dictionary<Pozice, KeyValuePair<int, Image>>();
            // Items are wrapped in 3x3 Pozice boxes at their saved unit points, so Pozice.VSobě
            // can test them against the player.
            foreach (KeyValuePair<Point, int> bod in (Dictionary<Point, int>)body)
            {
                this.body.Add(new Pozice(new Point(3, 3), Pozice.Druhy.Stání, bod.Key, true, 0, 0), new KeyValuePair<int, Image>(bod.Value, new Image()));
            }
            this.baterie = new Dictionary<Pozice, Image>();
            foreach (Point bod in (List<Point>)baterie)
            {
                this.baterie.Add(new Pozice(new Point(3, 3), Pozice.Druhy.Stání, bod, true, 0, 0), new Image());
            }
            this.životy = new Dictionary<Pozice, Image>();
            foreach (Point bod in (List<Point>)životy)
            {
                this.životy.Add(new Pozice(new Point(3, 3), Pozice.Druhy.Stání, bod, true, 0, 0), new Image());
            }
            this.klíče = new Dictionary<Pozice, KeyValuePair<Klíč.BarvyKlíčů, Image>>();
            foreach (KeyValuePair<Point, Klíč.BarvyKlíčů> klíč in (Dictionary<Point, Klíč.BarvyKlíčů>)klíče)
            {
                this.klíče.Add(new Pozice(new Point(3, 3), Pozice.Druhy.Stání, klíč.Key, true, 0, 0), new KeyValuePair<Klíč.BarvyKlíčů, Image>(klíč.Value, new Image()));
            }
            this.mříže = mříže as Dictionary<Point, Mříž>;
            this.náboje = (List<Pozice>)náboje;
            this.početPřekreslení = početPřekreslení;
            // Turret phases are shifted by the saved tick count minus one, modulo 30, so a loaded
            // game resumes turret timing. C#'s % keeps the sign: Fáze -10 at count 0 gives -11,
            // and -10 at count 45 gives 34 % 30 = 4.
            for (int i = 0; i < this.střílny.Count; i++)
            {
                Pozice střílna = this.střílny[i];
                střílna.Fáze = (int)((střílna.Fáze + this.početPřekreslení - 1) % 30);
                this.střílny[i] = střílna;
            }
            // The weapon gets an 8x3 box and the parachute a 6x3 box.
            if (zbraň.HasValue)
            {
                this.zbraň = new Pozice(new Point(8, 3), Pozice.Druhy.Stání, zbraň.Value, true, 0, 0);
            }
            if (padák.HasValue)
            {
                this.padák = new Pozice(new Point(6, 3), Pozice.Druhy.Stání, padák.Value, true, 0, 0);
            }
            máPadákNaZačátku = máPadák;
            závěrečnáAnimace = false;
            // The loading notice stays until ZačátekNačítání clears the drawing area.
            vykreslení.Children.Add(new Načítám(this.okno.Jazyk));
        }

        /// <summary>
        /// With the story on, the story screen plays first and loading begins from its Konec event;
        /// otherwise loading starts at once.
        /// </summary>
        public void Start()
        {
            if (zobrazitPříběh)
            {
                příběh = new Příběh(čísloÚrovně, okno);
                vykreslení.Children.Add(příběh);
                příběh.Konec += () =>
                {
                    příběh = null;
                    ZačátekNačítání();
                };
                příběh.Start();
                return;
            }
            ZačátekNačítání();
        }

        /// <summary>
        /// One game tick, in a fixed order: gates first, then enemies including hits from player
        /// bullets, then the player if alive. After that come projectile movement and turret
        /// spawns, and finally Překreslení and the tick counter. A bullet fired by the player
        /// therefore can first hit an enemy on the following tick.
        /// </summary>
        private void Pohyb(object source, EventArgs e)
        {
            // The fade takes 20 ticks at 0.05 per tick, and the rest of the tick still runs while
            // it fades.
            if (závěrečnáAnimace)
            {
                Opacity -= 0.05;
                if (Opacity <= 0)
                {
                    DalšíÚroveň();
                    return;
                }
            }
            // Gates already in motion advance each tick. A closed gate starts opening when the
            // player overlaps it and holds a key of its colour, and that key is used up.
            foreach (KeyValuePair<Point, Mříž> mříž in mříže)
            {
                if (mříž.Value.Stav == Mříž.StavMříže.VPohybu)
                {
                    mříž.Value.DalšíFáze();
                }
                else if (mříž.Value.Stav == Mříž.StavMříže.Dole && stručnýPřehled.Klíče.Contains(mříž.Value.Barva) && KontrolaMříže(draverix, mříž.Key))
                {
                    mříž.Value.DalšíFáze();
                    stručnýPřehled.UbratKlíč(mříž.Value.Barva);
                }
            }

            // Iterates over a copy while the loop writes updated positions back into
            // vykresleníNepřátelé.
            foreach (KeyValuePair<Postava, Pozice> nepřítel in new Dictionary<Postava, Pozice>(vykresleníNepřátelé))
            {
                Pozice poloha = vykresleníNepřátelé[nepřítel.Key];
                if (poloha.Druh == Pozice.Druhy.Smrt)
                {
                    continue;
                }
                // The hit flag lasts a single tick.
                if (poloha.Zasažení)
                {
                    poloha.Zasažení = false;
                    vykresleníNepřátelé[nepřítel.Key] = poloha;
                }
                // An enemy takes at most one player bullet per tick. The first overlapping Střela
                // is removed and costs one life; at 0 lives the enemy becomes Smrt and is skipped
                // from then on.
                for (int i = 0; i < náboje.Count; i++)
                {
                    if (náboje[i].Druh == Pozice.Druhy.Střela && Pozice.VSobě(vykresleníNepřátelé[nepřítel.Key], náboje[i], true, true))
                    {
                        náboje.RemoveAt(i);
                        Pozice zasažený = vykresleníNepřátelé[nepřítel.Key];
                        zasažený.Životy -= 1;
                        if (zasažený.Životy <= 0)
                        {
                            zasažený.Druh = Pozice.Druhy.Smrt;
                        }
                        else
                        {
                            zasažený.Zasažení = true;
                        }
                        vykresleníNepřátelé[nepřítel.Key] = zasažený;
                        break;
                    }
                }
                poloha = vykresleníNepřátelé[nepřítel.Key];
                if (poloha.Druh == Pozice.Druhy.Smrt)
                {
                    continue;
                }
                // For a left-facing enemy (Směr true), volnaCesta needs the box shifted 2 left and
                // 2 down to touch something, and the slope-aware test 1 unit to the left to find
                // no wall; right-facing is mirrored. The enemy thus turns at walls and where no
                // floor is found within that shifted box.
                Dictionary<int, int> vlevoDolů = new Dictionary<int, int>();
                vlevoDolů.Add(1, 2);
                vlevoDolů.Add(4, 2);
                Dictionary<int, int> vpravoDolů = new Dictionary<int, int>();
                vpravoDolů.Add(3, 2);
                vpravoDolů.Add(4, 2);
                bool volnaCesta = poloha.Směr
                    ? KontrolaZdi(poloha, vlevoDolů) && !KontrolaZdi(poloha, 1, true)
                    : KontrolaZdi(poloha, vpravoDolů) && !KontrolaZdi(poloha, 3, true);
                // A standing enemy turns around when blocked; otherwise it starts moving.
                // TlustýPolicajt, Myslivec and Robot walk (Chůze) and the rest run (Běh).
                if (poloha.Druh == Pozice.Druhy.Stání)
                {
                    if (!volnaCesta)
                    {
                        poloha.Směr = !poloha.Směr;
                    }
                    else if (nepřítel.Key.TypPostavy == Postava.Postavy.TlustýPolicajt || nepřítel.Key.TypPostavy == Postava.Postavy.Myslivec || nepřítel.Key.TypPostavy == Postava.Postavy.Robot)
                    {
                        poloha.Druh = Pozice.Druhy.Chůze;
                    }
                    else
                    {
                        poloha.Druh = Pozice.Druhy.Běh;
                    }
                    vykresleníNepřátelé[nepřítel.Key] = poloha;
                }
                else if (poloha.Druh == Pozice.Druhy.Běh || (poloha.Druh == Pozice.Druhy.Chůze && početPřekreslení % 2 == 0))
                {
                    // Běh moves every tick but Chůze only on even ticks, so walking is half speed.
                    // A blocked enemy stops; otherwise it steps 1 unit.
                    if (!volnaCesta)
                    {
                        poloha.Druh = Pozice.Druhy.Stání;
                        poloha.Fáze = 0;
                    }
                    else
                    {
                        if (poloha.Směr)
                        {
                            poloha.Souřadnice = new Point(poloha.Souřadnice.X - 1, poloha.Souřadnice.Y);
                        }
                        else
                        {
                            poloha.Souřadnice = new Point(poloha.Souřadnice.X + 1, poloha.Souřadnice.Y);
                        }
                        poloha.Fáze += 1;
                        // The enemy climbs 1 unit onto a slope, or steps down 1 when the floor is
                        // 2 units below rather than 1, so it follows slopes both ways.
                        if (VKopci(poloha))
                        {
                            poloha.Souřadnice = new Point(poloha.Souřadnice.X, poloha.Souřadnice.Y - 1);
                        }
                        else if (!KontrolaZdi(poloha, 4) && KontrolaZdi(poloha, 4, false, 2))
                        {
                            poloha.Souřadnice = new Point(poloha.Souřadnice.X, poloha.Souřadnice.Y + 1);
                        }
                    }
                    vykresleníNepřátelé[nepřítel.Key] = poloha;
                }
            }

            // The player acts only while neither dead nor arrested; otherwise the final else
            // branch just lets the body sink.
            if (draverix.Druh != Pozice.Druhy.Smrt && draverix.Druh != Pozice.Druhy.Zatčen)
            {
                // Touching a goal marked false ends the level at once; goals marked true go
                // through KontrolaPortálu and DoZádu.
                foreach (KeyValuePair<Point, bool> c in cíl)
                {
                    if (!c.Value && Pozice.VSobě(draverix, new Pozice(new Point(šířkaObjektu, výškaObjektu), Pozice.Druhy.Stání, new Point(c.Key.X * šířkaObjektu, c.Key.Y * výškaObjektu), true, 0, 0), true, true))
                    {
                        závěrečnáAnimace = true;
                        break;
                    }
                }
                // Picking up the weapon stops the timer for the weapon story and the shooting
                // controls screen, then sets 4 batteries and starts the timer again.
                if (zbraň.HasValue && Pozice.VSobě(zbraň.Value, draverix, true, true))
                {
                    zbraň = null;
                    vrstvaSBody.Children.Remove(vykresleníZbraně);
                    časovač.Stop();
                    Zbraň příběhZbraně = new Zbraň(okno);
                    příběhZbraně.Konec += () =>
                    {
                        vykreslení.Children.Remove(příběhZbraně);
                        stručnýPřehled.JsouBaterie = true;
                        stručnýPřehled.Baterie = 4;
                        OvládáníStřelba ovládání = new OvládáníStřelba(okno);
                        ovládání.Konec += () =>
                        {
                            vykreslení.Children.Remove(ovládání);
                            časovač.Start();
                        };
                        vykreslení.Children.Add(ovládání);
                    };
                    vykreslení.Children.Add(příběhZbraně);
                }
                if (padák.HasValue && Pozice.VSobě(padák.Value, draverix, true, true))
                {
                    // A floating label centred above the parachute's sprite.
                    vrstvaSČísly.Children.Add(new Číslo(okno.Jazyk["game_parachute"], Canvas.GetLeft(vykresleníPadáku) + vykresleníPadáku.ActualWidth / 2, Canvas.GetTop(vykresleníPadáku), poměr));
                    padák = null;
                    vrstvaSBody.Children.Remove(vykresleníPadáku);
                    postavaLojzika.Mutace(Postava.Postavy.DraverixSPadákem);
                }

                // Collected entries are gathered first and removed after the loop rather than
                // during the enumeration; the same pattern follows for batteries, lives and keys.
                List<Pozice> sebranéBody = new List<Pozice>();
                foreach (KeyValuePair<Pozice, KeyValuePair<int, Image>> bod in body)
                {
                    if (Pozice.VSobě(draverix, bod.Key, true, true))
                    {
                        sebranéBody.Add(bod.Key);
                        stručnýPřehled.Body += bod.Value.Key;
                        vrstvaSČísly.Children.Add(new Číslo(bod.Value.Key.ToString(), Canvas.GetLeft(bod.Value.Value) + bod.Value.Value.ActualWidth / 2, Canvas.GetTop(bod.Value.Value), poměr));
                    }
                }
                foreach (Pozice pozice in sebranéBody)
                {
                    vrstvaSBody.Children.Remove(body[pozice].Value);
                    body.Remove(pozice);
                }
                List<Pozice> sebranéBaterie = new List<Pozice>();
                foreach (KeyValuePair<Pozice, Image> lahvička in baterie)
                {
                    if (Pozice.VSobě(draverix, lahvička.Key, true, true))
                    {
                        sebranéBaterie.Add(lahvička.Key);
                        stručnýPřehled.Baterie += 1;
                        vrstvaSČísly.Children.Add(new Číslo(okno.Jazyk["game_battery"], Canvas.GetLeft(lahvička.Value) + lahvička.Value.ActualWidth / 2, Canvas.GetTop(lahvička.Value), poměr));
                    }
                }
                foreach (Pozice pozice in sebranéBaterie)
                {
                    vrstvaSBody.Children.Remove(baterie[pozice]);
                    baterie.Remove(pozice);
                }
                List<Pozice> sebranéŽivoty = new List<Pozice>();
                foreach (KeyValuePair<Pozice, Image> srdíčko in životy)
                {
                    if (Pozice.VSobě(draverix, srdíčko.Key, true, true))
                    {
                        sebranéŽivoty.Add(srdíčko.Key);
                        stručnýPřehled.Životy += 1;
                        vrstvaSČísly.Children.Add(new Číslo(okno.Jazyk["game_life"], Canvas.GetLeft(srdíčko.Value) + srdíčko.Value.ActualWidth / 2, Canvas.GetTop(srdíčko.Value), poměr));
                    }
                }
                foreach (Pozice pozice in sebranéŽivoty)
                {
                    vrstvaSBody.Children.Remove(životy[pozice]);
                    životy.Remove(pozice);
                }
                List<Pozice> sebranéKlíče = new List<Pozice>();
                foreach (KeyValuePair<Pozice, KeyValuePair<Klíč.BarvyKlíčů, Image>> klíček in klíče)
                {
                    if (Pozice.VSobě(draverix, klíček.Key, true, true))
                    {
                        sebranéKlíče.Add(klíček.Key);
                        vrstvaSČísly.Children.Add(new Číslo(Klíč.NázevBarvy(klíček.Value.Key, okno.Jazyk), Canvas.GetLeft(klíček.Value.Value) + klíček.Value.Value.ActualWidth / 2, Canvas.GetTop(klíček.Value.Value), poměr));
                        stručnýPřehled.PřidatKlíč(klíček.Value.Key);
                    }
                }
                foreach (Pozice pozice in sebranéKlíče)
                {
                    vrstvaSBody.Children.Remove(klíče[pozice].Value);
                    klíče.Remove(pozice);
                }

                // Death check on the player's own box, since direction 0 matches none of the shift
                // cases. It only triggers while the sprite is on the character layer, and with 0
                // lives left the death screen is the final one.
                if (KontrolaSmrti(draverix, 0, 1) != Pozice.Druhy.Živý && vrstvaSPostavami.Children.Contains(postavaLojzika))
                {
                    draverix.Druh = KontrolaSmrti(draverix, 0, 1);
                    Zemřít(stručnýPřehled.Životy == 0);
                }
                else if (draverix.Druh == Pozice.Druhy.DoZádu)
                {
                    // DoZádu: the player turns on phases 1, 4, 7 and 10. At phase 12 the tile
                    // under the box's centre decides: a goal hides the player and starts the fade,
                    // and a portal moves the player.
                    draverix.Fáze += 1;
                    if (draverix.Fáze % 3 == 1)
                    {
                        draverix.Směr = !draverix.Směr;
                    }
                    if (draverix.Fáze == 12)
                    {
                        // The tile under the player's horizontal centre, with the row rounded up
                        // from the top edge.
                        Point dlaždice = new Point(Math.Floor((draverix.Souřadnice.X + draverix.Velikost.X / 2) / šířkaObjektu), Math.Ceiling(draverix.Souřadnice.Y / výškaObjektu));
                        foreach (KeyValuePair<Point, bool> c in cíl)
                        {
                            if (c.Key == dlaždice)
                            {
                                postavaLojzika.Visibility = Visibility.Hidden;
                                závěrečnáAnimace = true;
                            }
                        }
                        foreach (KeyValuePair<Point, Point> portál in portály)
                        {
                            if (portál.Key == dlaždice)
                            {
                                // The player lands at unit (X * 7 + 3, Y * 7 - 5) of the
                                // destination tile, standing and facing left. Example: tile (10,
                                // 5) gives (73, 30).
                                draverix.Souřadnice = new Point(portál.Value.X * šířkaObjektu + 3, portál.Value.Y * výškaObjektu - 5);
                                draverix.Fáze = 0;
                                draverix.Druh = Pozice.Druhy.Stání;
                                draverix.Směr = true;
                            }
                        }
                    }
                }
                else if (KontrolaPortálu(draverix))
                {
                    // Up held at a goal marked true or at a portal entry starts DoZádu.
                    draverix.Druh = Pozice.Druhy.DoZádu;
                    draverix.Fáze = 0;
                }
                else if (draverix.Druh == Pozice.Druhy.Střelba)
                {
                    // Shooting returns to Stání when Fáze reaches 0. At Fáze 4 a 1x1 bullet
                    // appears 2 units left of the box or 1 unit right of it, 2 units below the
                    // top, and costs one battery; with 0 batteries nothing is fired.
                    draverix.Fáze += 1;
                    if (draverix.Fáze == 0)
                    {
                        draverix.Druh = Pozice.Druhy.Stání;
                    }
                    else if (draverix.Fáze == 4 && stručnýPřehled.Baterie > 0)
                    {
                        Pozice střela = new Pozice(new Point(1, 1), Pozice.Druhy.Střela, new Point(), draverix.Směr, 0, 0);
                        if (draverix.Směr)
                        {
                            střela.Souřadnice = new Point(draverix.Souřadnice.X - 2, draverix.Souřadnice.Y + 2);
                        }
                        else
                        {
                            střela.Souřadnice = new Point(draverix.Souřadnice.X + draverix.Velikost.X + 1, draverix.Souřadnice.Y + 2);
                        }
                        náboje.Add(střela);
                        stručnýPřehled.Baterie -= 1;
                    }
                }
                else if ((draverix.Druh == Pozice.Druhy.Stání || draverix.Druh == Pozice.Druhy.Běh || draverix.Druh == Pozice.Druhy.Žebřík)
                    && (JeZmáčknutaKlávesa(Key.LeftCtrl) || JeZmáčknutaKlávesa(Key.RightCtrl))
                    && !JeZmáčknutaKlávesa(Key.RightAlt) && !KontrolaZdi(draverix, 2))
                {
                    // A jump needs Ctrl without RightAlt and no wall 1 unit above. On layouts with
                    // AltGr, Windows reports that key as LeftCtrl plus RightAlt, so the RightAlt
                    // check keeps the shoot key from starting a jump. Holding a single arrow key
                    // sets the jump direction.
                    draverix.Druh = Pozice.Druhy.Skok;
                    draverix.Fáze = 0;
                    if (JeZmáčknutaKlávesa(Key.Left) && !JeZmáčknutaKlávesa(Key.Right))
                    {
                        draverix.Směr = true;
                    }
                    else if (!JeZmáčknutaKlávesa(Key.Left) && JeZmáčknutaKlávesa(Key.Right))
                    {
                        draverix.Směr = false;
                    }
                }
                else if ((draverix.Druh == Pozice.Druhy.Stání || draverix.Druh == Pozice.Druhy.Běh || draverix.Druh == Pozice.Druhy.Pád || draverix.Druh == Pozice.Druhy.Skok)
                    && ((JeZmáčknutaKlávesa(Key.Up) && KontrolaŽebříku(draverix, 2)) || (JeZmáčknutaKlávesa(Key.Down) && KontrolaŽebříku(draverix, 4)))
                    && !JeZmáčknutaKlávesa(Key.LeftCtrl) && !JeZmáčknutaKlávesa(Key.RightCtrl))
                {
                    // The player grabs a ladder from standing, running, falling or jumping when Up
                    // has ladder above or Down has ladder below, and Ctrl is not held.
                    draverix.Druh = Pozice.Druhy.Žebřík;
                    draverix.Fáze = FázeŽebříku(draverix);
                }
                else if (stručnýPřehled.JsouBaterie
                    && (draverix.Druh == Pozice.Druhy.Stání || draverix.Druh == Pozice.Druhy.Běh)
                    && (JeZmáčknutaKlávesa(Key.LeftAlt) || JeZmáčknutaKlávesa(Key.RightAlt)))
                {
                    // Shooting needs the weapon (JsouBaterie) and a standing or running player;
                    // batteries are only checked when the bullet is due.
                    draverix.Druh = Pozice.Druhy.Střelba;
                    draverix.Fáze = 0;
                }
                else if (draverix.Druh == Pozice.Druhy.Stání)
                {
                    // A standing player starts running when exactly one arrow is held and the
                    // slope-aware wall test on that side is clear.
                    if (JeZmáčknutaKlávesa(Key.Left) && !JeZmáčknutaKlávesa(Key.Right) && !KontrolaZdi(draverix, 1, true))
                    {
                        draverix.Druh = Pozice.Druhy.Běh;
                        draverix.Směr = true;
                        draverix.Fáze = 0;
                    }
                    else if (!JeZmáčknutaKlávesa(Key.Left) && JeZmáčknutaKlávesa(Key.Right) && !KontrolaZdi(draverix, 3, true))
                    {
                        draverix.Druh = Pozice.Druhy.Běh;
                        draverix.Směr = false;
                        draverix.Fáze = 0;
                    }
                }
                else if (draverix.Druh == Pozice.Druhy.Běh)
                {
                    // A running player falls when there is no floor and no ladder below or
                    // diagonally below. Otherwise the player moves 1 unit per tick, or stops when
                    // both or neither arrow is held or a wall blocks.
                    Dictionary<int, int> vlevoDolů = new Dictionary<int, int>();
                    vlevoDolů.Add(1, 1);
                    vlevoDolů.Add(4, 1);
                    Dictionary<int, int> vpravoDolů = new Dictionary<int, int>();
                    vpravoDolů.Add(3, 1);
                    vpravoDolů.Add(4, 1);
                    if (!KontrolaZdi(draverix, 4) && !KontrolaŽebříku(draverix, 4) && !KontrolaŽebříku(draverix, vlevoDolů) && !KontrolaŽebříku(draverix, vpravoDolů))
                    {
                        draverix.Druh = Pozice.Druhy.Pád;
                    }
                    else if (JeZmáčknutaKlávesa(Key.Left) && !JeZmáčknutaKlávesa(Key.Right) && !KontrolaZdi(draverix, 1, true))
                    {
                        draverix.Fáze += 1;
                        draverix.Souřadnice = new Point(draverix.Souřadnice.X - 1, draverix.Souřadnice.Y);
                        draverix.Směr = true;
                    }
                    else if (!JeZmáčknutaKlávesa(Key.Left) && JeZmáčknutaKlávesa(Key.Right) && !KontrolaZdi(draverix, 3, true))
                    {
                        draverix.Fáze += 1;
                        draverix.Souřadnice = new Point(draverix.Souřadnice.X + 1, draverix.Souřadnice.Y);
                        draverix.Směr = false;
                    }
                    else if (JeZmáčknutaKlávesa(Key.Left) == JeZmáčknutaKlávesa(Key.Right) || (JeZmáčknutaKlávesa(Key.Left) && KontrolaZdi(draverix, 1, true)) || (JeZmáčknutaKlávesa(Key.Right) && KontrolaZdi(draverix, 3, true)))
                    {
                        draverix.Druh = Pozice.Druhy.Stání;
                    }
                }
                else if (draverix.Druh == Pozice.Druhy.Pád)
                {
                    // A falling player steers 1 unit sideways with the plain wall test, then
                    // drops.
                    if (JeZmáčknutaKlávesa(Key.Left) && !JeZmáčknutaKlávesa(Key.Right) && !KontrolaZdi(draverix, 1))
                    {
                        draverix.Souřadnice = new Point(draverix.Souřadnice.X - 1, draverix.Souřadnice.Y);
                        draverix.Směr = true;
                    }
                    else if (!JeZmáčknutaKlávesa(Key.Left) && JeZmáčknutaKlávesa(Key.Right) && !KontrolaZdi(draverix, 3))
                    {
                        draverix.Souřadnice = new Point(draverix.Souřadnice.X + 1, draverix.Souřadnice.Y);
                        draverix.Směr = false;
                    }
                    // The drop is two single steps, so falling is twice the running speed. Each
                    // step checks for floor first, so the player stands as soon as floor is
                    // directly below.
                    for (int i = 0; i < 2; i++)
                    {
                        if (KontrolaZdi(draverix, 4))
                        {
                            draverix.Druh = Pozice.Druhy.Stání;
                            break;
                        }
                        draverix.Souřadnice = new Point(draverix.Souřadnice.X, draverix.Souřadnice.Y + 1);
                    }
                }
                else if (draverix.Druh == Pozice.Druhy.Skok)
                {
                    // A jumping player steers 1 unit, then moves vertically by the change in
                    // rounded jump height since the previous phase. Any blocked step turns the
                    // jump into a fall, and a Fáze of 0 also ends it in a fall.
                    draverix.Fáze += 1;
                    if (JeZmáčknutaKlávesa(Key.Left) && !JeZmáčknutaKlávesa(Key.Right))
                    {
                        draverix.Směr = true;
                        if (!KontrolaZdi(draverix, 1))
                        {
                            draverix.Souřadnice = new Point(draverix.Souřadnice.X - 1, draverix.Souřadnice.Y);
                        }
                    }
                    if (!JeZmáčknutaKlávesa(Key.Left) && JeZmáčknutaKlávesa(Key.Right))
                    {
                        draverix.Směr = false;
                        if (!KontrolaZdi(draverix, 3))
                        {
                            draverix.Souřadnice = new Point(draverix.Souřadnice.X + 1, draverix.Souřadnice.Y);
                        }
                    }
                    if (draverix.Fáze != 0)
                    {
                        // Example: heights 3.4 then 5.1 round to 3 and 5, so the player rises 2
                        // units; a negative difference moves the player down.
                        int rozdíl = (int)Math.Round(draverix.VýškaSkoku()) - (int)Math.Round(Pozice.VýškaSkoku(draverix.Fáze - 1));
                        int směr = 2;
                        int krok = -1;
                        if (rozdíl < 0)
                        {
                            směr = 4;
                            rozdíl = -rozdíl;
                            krok = 1;
                        }
                        for (int i = 0; i < rozdíl; i++)
                        {
                            if (!KontrolaZdi(draverix, směr))
                            {
                                draverix.Souřadnice = new Point(draverix.Souřadnice.X, draverix.Souřadnice.Y + krok);
                            }
                            else
                            {
                                draverix.Druh = Pozice.Druhy.Pád;
                            }
                        }
                    }
                    else
                    {
                        draverix.Druh = Pozice.Druhy.Pád;
                    }
                }
                else if (draverix.Druh == Pozice.Druhy.Žebřík)
                {
                    // On a ladder, Up climbs while the ladder continues above, and Down descends
                    // while no floor is below and falls off where the ladder ends. The animation
                    // flips direction at phase 0 going up and at phase 1 going down. A sideways
                    // step that leaves the ladder means falling, and one with floor below means
                    // standing.
                    if (JeZmáčknutaKlávesa(Key.Up) && KontrolaŽebříku(draverix, 2))
                    {
                        draverix.Souřadnice = new Point(draverix.Souřadnice.X, draverix.Souřadnice.Y - 1);
                        draverix.Fáze = FázeŽebříku(draverix);
                        if (draverix.Fáze == 0)
                        {
                            draverix.Směr = !draverix.Směr;
                        }
                    }
                    else if (JeZmáčknutaKlávesa(Key.Down) && !KontrolaZdi(draverix, 4))
                    {
                        draverix.Souřadnice = new Point(draverix.Souřadnice.X, draverix.Souřadnice.Y + 1);
                        if (KontrolaŽebříku(draverix, 0))
                        {
                            draverix.Fáze = FázeŽebříku(draverix);
                            if (draverix.Fáze == 1)
                            {
                                draverix.Směr = !draverix.Směr;
                            }
                        }
                        else
                        {
                            draverix.Druh = Pozice.Druhy.Pád;
                        }
                    }
                    if (JeZmáčknutaKlávesa(Key.Left) && !JeZmáčknutaKlávesa(Key.Right) && !KontrolaZdi(draverix, 1))
                    {
                        draverix.Souřadnice = new Point(draverix.Souřadnice.X - 1, draverix.Souřadnice.Y);
                        if (!KontrolaŽebříku(draverix, 0))
                        {
                            draverix.Druh = Pozice.Druhy.Pád;
                            draverix.Směr = true;
                        }
                        else if (KontrolaZdi(draverix, 4))
                        {
                            draverix.Druh = Pozice.Druhy.Stání;
                            draverix.Směr = true;
                        }
                    }
                    else if (!JeZmáčknutaKlávesa(Key.Left) && JeZmáčknutaKlávesa(Key.Right) && !KontrolaZdi(draverix, 3))
                    {
                        draverix.Souřadnice = new Point(draverix.Souřadnice.X + 1, draverix.Souřadnice.Y);
                        if (!KontrolaŽebříku(draverix, 0))
                        {
                            draverix.Druh = Pozice.Druhy.Pád;
                            draverix.Směr = false;
                        }
                        else if (KontrolaZdi(draverix, 4))
                        {
                            draverix.Druh = Pozice.Druhy.Stání;
                            draverix.Směr = false;
                        }
                    }
                }

                // After any state change the player rises 1 unit onto a slope. A standing or
                // running player instead steps down 1 when the floor is 2 units below, so walking
                // downhill keeps contact.
                if (VKopci(draverix))
                {
                    draverix.Souřadnice = new Point(draverix.Souřadnice.X, draverix.Souřadnice.Y - 1);
                }
                else if ((draverix.Druh == Pozice.Druhy.Stání || draverix.Druh == Pozice.Druhy.Běh) && !KontrolaZdi(draverix, 4) && KontrolaZdi(draverix, 4, false, 2))
                {
                    draverix.Souřadnice = new Point(draverix.Souřadnice.X, draverix.Souřadnice.Y + 1);
                }
            }
            else if (!KontrolaZdi(draverix, 4))
            {
                // When dead or arrested, the body sinks 1 unit per tick until there is floor
                // below.
                draverix.Souřadnice = new Point(draverix.Souřadnice.X, draverix.Souřadnice.Y + 1);
            }

            // Turret projectiles fall 2 units per tick until something is within 2 units below,
            // and drops also stop in tiles marked '1'. Player bullets fly 2 units per tick until a
            // wall is within 2 units ahead. Whatever stops is removed.
            List<int> odstraněnéNáboje = new List<int>();
            for (int i = 0; i < náboje.Count; i++)
            {
                Pozice náboj = náboje[i];
                if (náboj.Druh == Pozice.Druhy.NábojStřílny || náboj.Druh == Pozice.Druhy.KapkaKrápníku || náboj.Druh == Pozice.Druhy.StřelaStřílny)
                {
                    if (!KontrolaZdi(náboj, 4) && !KontrolaZdi(náboj, 4, false, 2)
                        && !(náboj.Druh == Pozice.Druhy.KapkaKrápníku && plán[(int)Math.Floor(náboj.Souřadnice.Y / výškaObjektu)][(int)Math.Floor(náboj.Souřadnice.X / šířkaObjektu)] == '1'))
                    {
                        náboj.Souřadnice = new Point(náboj.Souřadnice.X, náboj.Souřadnice.Y + 2);
                        náboje[i] = náboj;
                        continue;
                    }
                }
                else if (náboj.Druh == Pozice.Druhy.Střela && !KontrolaZdi(náboj, náboj.Směr ? 1 : 3) && !KontrolaZdi(náboj, náboj.Směr ? 1 : 3, false, 2))
                {
                    if (náboj.Směr)
                    {
                        náboj.Souřadnice = new Point(náboj.Souřadnice.X - 2, náboj.Souřadnice.Y);
                    }
                    else
                    {
                        náboj.Souřadnice = new Point(náboj.Souřadnice.X + 2, náboj.Souřadnice.Y);
                    }
                    náboje[i] = náboj;
                    continue;
                }
                odstraněnéNáboje.Add(i);
            }
            // Removed back to front so the stored indices stay valid.
            for (int i = odstraněnéNáboje.Count - 1; i >= 0; i--)
            {
                náboje.RemoveAt(odstraněnéNáboje[i]);
            }
            // A turret fires on the tick its Fáze reaches 0, at unit (X * 7 + 3, Y * 7 + 3) of its
            // tile. The kind comes from the style character of the tile above: 'P' gives
            // KapkaKrápníku, 'A' gives StřelaStřílny, and anything else gives NábojStřílny.
            for (int i = 0; i < střílny.Count; i++)
            {
                Pozice střílna = střílny[i];
                střílna.Fáze += 1;
                if (střílna.Fáze == 0)
                {
                    Pozice.Druhy druh = Pozice.Druhy.NábojStřílny;
                    if (styl[(int)střílna.Souřadnice.Y - 1][(int)střílna.Souřadnice.X] == 'P')
                    {
                        druh = Pozice.Druhy.KapkaKrápníku;
                    }
                    if (styl[(int)střílna.Souřadnice.Y - 1][(int)střílna.Souřadnice.X] == 'A')
                    {
                        druh = Pozice.Druhy.StřelaStřílny;
                    }
                    náboje.Add(new Pozice(new Point(1, 1), druh, new Point(střílna.Souřadnice.X * šířkaObjektu + 3, střílna.Souřadnice.Y * výškaObjektu + 3), true, 0, 0));
                }
                střílny[i] = střílna;
            }
            Překreslení();
            početPřekreslení++;
        }

        /// <summary>
        /// Maps game units to screen pixels (units / 7 * 56 * poměr) for the player, enemies,
        /// projectiles and floating labels. It also scrolls the level so the player sits centred in
        /// the 960x600 layout, clamped to the level edges. The view is computed before the jump and
        /// DoZádu adjustments, so those offsets move the sprite alone.
        /// </summary>
        private void Překreslení()
        {
            // Postava.Vykreslit picks the frame for the current Pozice from the character bitmaps.
            postavaLojzika.Vykreslit(draverix, bitmapyPostav);
            Canvas.SetLeft(postavaLojzika, Math.Round(draverix.Souřadnice.X / šířkaObjektu * šířkaObjektuVpx * poměr));
            Canvas.SetTop(postavaLojzika, Math.Round(draverix.Souřadnice.Y / výškaObjektu * výškaObjektuVpx * poměr));
            // Standing on floor that is not a slope lowers the sprite by 4 scaled pixels.
            if (KontrolaZdi(draverix, 4) && !KontrolaZdi(draverix, 4, true))
            {
                Canvas.SetTop(postavaLojzika, Math.Round(Canvas.GetTop(postavaLojzika) + 4 * poměr));
            }
            // The view offset is minus the player's left edge plus half of what remains of 960
            // after the player's width. Example at poměr 1: X = 100 units is 800 px and a 5-unit
            // box is 40 px, so the level sits at -800 + 460 = -340.
            Canvas.SetLeft(vykresleníÚrovně, Math.Round(-Canvas.GetLeft(postavaLojzika) + (960 - draverix.Velikost.X / šířkaObjektu * šířkaObjektuVpx) * poměr / 2));
            Canvas.SetTop(vykresleníÚrovně, Math.Round(-Canvas.GetTop(postavaLojzika) + (600 - draverix.Velikost.Y / výškaObjektu * výškaObjektuVpx) * poměr / 2));
            // Jump smoothing draws the sprite at a fractional row derived from the jump height.
            // Example: height 3.3 gives zbytek 0.7, which is above 0.5, so the row is Y - 0.3;
            // height 3.8 gives 0.2, so Y + 0.2.
            if (draverix.Druh == Pozice.Druhy.Skok)
            {
                double zbytek = 1 - draverix.VýškaSkoku() % 1;
                if (zbytek > 0.5)
                {
                    Canvas.SetTop(postavaLojzika, Math.Round((draverix.Souřadnice.Y - 1 + zbytek) / výškaObjektu * výškaObjektuVpx * poměr));
                }
                else
                {
                    Canvas.SetTop(postavaLojzika, Math.Round((draverix.Souřadnice.Y + zbytek) / výškaObjektu * výškaObjektuVpx * poměr));
                }
            }
            else if (draverix.Druh == Pozice.Druhy.DoZádu)
            {
                // DoZádu drifts the sprite 1 pixel right and 2 up per phase, scaled, which reaches
                // 12 right and 24 up at phase 12.
                Canvas.SetLeft(postavaLojzika, Canvas.GetLeft(postavaLojzika) + poměr * 1 * draverix.Fáze);
                Canvas.SetTop(postavaLojzika, Canvas.GetTop(postavaLojzika) + poměr * -2 * draverix.Fáze);
            }
            // The view never scrolls past the left or top edge, nor past the right or bottom edge.
            // Example: a level 40 tiles wide at poměr 1 has a minimum of -(2240 - 960) = -1280.
            if (Canvas.GetLeft(vykresleníÚrovně) > 0)
            {
                Canvas.SetLeft(vykresleníÚrovně, 0);
            }
            else if (Canvas.GetLeft(vykresleníÚrovně) < Math.Round((-šířkaObjektuVpx * šířkaÚrovně + 960) * poměr))
            {
                Canvas.SetLeft(vykresleníÚrovně, Math.Round((-šířkaObjektuVpx * šířkaÚrovně + 960) * poměr));
            }
            if (Canvas.GetTop(vykresleníÚrovně) > 0)
            {
                Canvas.SetTop(vykresleníÚrovně, 0);
            }
            else if (Canvas.GetTop(vykresleníÚrovně) < Math.Round((-výškaObjektuVpx * výškaÚrovně + 600) * poměr))
            {
                Canvas.SetTop(vykresleníÚrovně, Math.Round((-výškaObjektuVpx * výškaÚrovně + 600) * poměr));
            }
            foreach (KeyValuePair<Postava, Pozice> nepřítel in vykresleníNepřátelé)
            {
                nepřítel.Key.Vykreslit(nepřítel.Value, bitmapyPostav);
                Canvas.SetLeft(nepřítel.Key, Math.Round(nepřítel.Value.Souřadnice.X / šířkaObjektu * šířkaObjektuVpx * poměr));
                // Walking enemies are shifted 4 unscaled pixels in their direction.
                if (nepřítel.Value.Druh == Pozice.Druhy.Chůze)
                {
                    if (nepřítel.Value.Směr)
                    {
                        Canvas.SetLeft(nepřítel.Key, Canvas.GetLeft(nepřítel.Key) - 4);
                    }
                    else
                    {
                        Canvas.SetLeft(nepřítel.Key, Canvas.GetLeft(nepřítel.Key) + 4);
                    }
                }
                Canvas.SetTop(nepřítel.Key, Math.Round(nepřítel.Value.Souřadnice.Y / výškaObjektu * výškaObjektuVpx * poměr));
                if (KontrolaZdi(nepřítel.Value, 4) && !KontrolaZdi(nepřítel.Value, 4, true))
                {
                    Canvas.SetTop(nepřítel.Key, Math.Round(Canvas.GetTop(nepřítel.Key) + 4 * poměr));
                }
            }
            // Projectile images are rebuilt from scratch every frame.
            vrstvaSNáboji.Children.Clear();
            foreach (Pozice náboj in náboje)
            {
                Image obrázek = new Image();
                if (náboj.Druh == Pozice.Druhy.NábojStřílny)
                {
                    obrázek.Source = bitmapyDynamických["nabojStrilny"];
                }
                else if (náboj.Druh == Pozice.Druhy.KapkaKrápníku)
                {
                    obrázek.Source = bitmapyDynamických["kapkaKrapniku"];
                }
                else if (náboj.Druh == Pozice.Druhy.StřelaStřílny)
                {
                    obrázek.Source = bitmapyDynamických["strelaStrilny"];
                }
                else if (náboj.Druh == Pozice.Druhy.Střela)
                {
                    obrázek.Source = bitmapyDynamických["strela"];
                }
                // Projectile images sit 4 unscaled pixels up and left of the projectile's point.
                Canvas.SetLeft(obrázek, Math.Round((náboj.Souřadnice.X / šířkaObjektu * šířkaObjektuVpx - 4) * poměr));
                Canvas.SetTop(obrázek, Math.Round((náboj.Souřadnice.Y / výškaObjektu * výškaObjektuVpx - 4) * poměr));
                vrstvaSNáboji.Children.Add(obrázek);
            }
            // Labels whose Posun returns true are removed, and i-- keeps the next label from being
            // skipped.
            for (int i = 0; i < vrstvaSČísly.Children.Count; i++)
            {
                if (((Číslo)vrstvaSČísly.Children[i]).Posun())
                {
                    vrstvaSČísly.Children.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Pauses automatically when the window loses focus, but only while playing and after the
        /// first tick.
        /// </summary>
        private void Deaktivováno(object sender, EventArgs e)
        {
            if (časovač.IsEnabled && početPřekreslení != 0)
            {
                vykreslení.Children.Add(pauza);
                časovač.Stop();
            }
        }

        /// <summary>
        /// After the first tick, a click first dismisses the pause overlay; otherwise it pauses the
        /// game unless the menu or the death screen is open.
        /// </summary>
        private void Kliknuto(object sender, MouseEventArgs e)
        {
            if (vykreslení.Children.Contains(pauza) && početPřekreslení != 0)
            {
                vykreslení.Children.Remove(pauza);
                časovač.Start();
                return;
            }
            if (!vykreslení.Children.Contains(herníMenu) && !vykreslení.Children.Contains(smrt) && časovač.IsEnabled && početPřekreslení != 0)
            {
                vykreslení.Children.Add(pauza);
                časovač.Stop();
            }
        }

        /// <summary>
        /// Any key first dismisses the pause overlay. After that, Pause pauses, Escape closes or
        /// opens the game menu, Tab shows the status panel, and NumPad6 with NumPad1 held jumps to
        /// the next level. All but the last need at least one tick played.
        /// </summary>
        private void ZmáčknutaKlávesa(object sender, KeyEventArgs e)
        {
            if (vykreslení.Children.Contains(pauza) && početPřekreslení != 0)
            {
                vykreslení.Children.Remove(pauza);
                časovač.Start();
                return;
            }
            if (e.Key == Key.Pause && časovač.IsEnabled && početPřekreslení != 0)
            {
                vykreslení.Children.Add(pauza);
                časovač.Stop();
                return;
            }
            if (e.Key == Key.Escape && početPřekreslení != 0)
            {
                if (vykreslení.Children.Contains(herníMenu))
                {
                    // A second Escape closes the menu and resumes.
                    herníMenu.ZavřítMenu();
                    vykreslení.Children.Remove(herníMenu);
                    časovač.Start();
                    return;
                }
                if (časovač.IsEnabled && !vykreslení.Children.Contains(smrt))
                {
                    herníMenu = new HerníMenu(okno, this);
                    vykreslení.Children.Add(herníMenu);
                    // The menu restarts the timer when it closes, unless the level has been torn
                    // down and časovač is null.
                    herníMenu.KonecMenu += () =>
                    {
                        if (časovač != null)
                        {
                            časovač.Start();
                        }
                    };
                    časovač.Stop();
                    return;
                }
            }
            else
            {
                if (e.Key == Key.Tab && početPřekreslení != 0)
                {
                    stručnýPřehled.Zobrazit();
                    return;
                }
                if (e.Key == Key.NumPad6 && Keyboard.IsKeyDown(Key.NumPad1) && časovač.IsEnabled)
                {
                    DalšíÚroveň();
                }
            }
        }

        /// <summary>
        /// Directions are 1 left, 2 up, 3 right and 4 down, and posun is the distance in units. Any
        /// other direction, such as 0, tests the box where it stands.
        /// </summary>
        private bool KontrolaZdi(Pozice pozice, int směr, bool kopec = false, int posun = 1)
        {
            Dictionary<int, int> pohyby = new Dictionary<int, int>();
            pohyby.Add(směr, posun);
            return KontrolaZdi(pozice, pohyby, kopec);
        }

        /// <summary>
        /// Shifts a copy of the box by all moves, so the caller's Pozice is untouched, then tests
        /// its outline with JemnýTyp, where 'Z' and 'K' count as wall. Example: {1: 2, 4: 2} tests
        /// the box 2 left and 2 down. In slope mode (kopec) the top row is raised 1 unit and the
        /// bottom corners are tested for 'Z' only, and the plain test must also hit. A box touching
        /// slopes only at its bottom corners is therefore not blocked.
        /// </summary>
        private bool KontrolaZdi(Pozice pozice, Dictionary<int, int> pohyby, bool kopec = false)
        {
            foreach (KeyValuePair<int, int> pohyb in pohyby)
            {
                for (int i = 1; i <= pohyb.Value; i++)
                {
                    if (pohyb.Key == 1)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X - 1, pozice.Souřadnice.Y);
                    }
                    else if (pohyb.Key == 2)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y - 1);
                    }
                    else if (pohyb.Key == 3)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X + 1, pozice.Souřadnice.Y);
                    }
                    else if (pohyb.Key == 4)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y + 1);
                    }
                }
            }
            // The outline is the top and bottom rows across the width plus the side columns
            // between them.
            List<Point> okraj = new List<Point>();
            for (int x = 0; x < pozice.Velikost.X; x++)
            {
                int posunY = 0;
                if (kopec)
                {
                    posunY = -1;
                }
                okraj.Add(new Point(pozice.Souřadnice.X + x, pozice.Souřadnice.Y + posunY));
                // In slope mode the bottom corners are left out here and tested for 'Z' only
                // further down.
                if (!kopec || (x != 0 && x != pozice.Velikost.X - 1))
                {
                    okraj.Add(new Point(pozice.Souřadnice.X + x, pozice.Souřadnice.Y + pozice.Velikost.Y - 1));
                }
            }
            for (int y = 0; y < pozice.Velikost.Y - 1; y++)
            {
                if (kopec || y != 0)
                {
                    okraj.Add(new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y + y));
                    okraj.Add(new Point(pozice.Souřadnice.X + pozice.Velikost.X - 1, pozice.Souřadnice.Y + y));
                }
            }
            bool zeď = false;
            foreach (Point bod in okraj)
            {
                if (JemnýTyp(bod) == 'Z' || JemnýTyp(bod) == 'K')
                {
                    zeď = true;
                }
            }
            if (kopec)
            {
                if (JemnýTyp(new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y + pozice.Velikost.Y - 1)) == 'Z' || JemnýTyp(new Point(pozice.Souřadnice.X + pozice.Velikost.X - 1, pozice.Souřadnice.Y + pozice.Velikost.Y - 1)) == 'Z')
                {
                    zeď = true;
                }
                return zeď && KontrolaZdi(pozice, pohyby, false);
            }
            return zeď;
        }

        private bool KontrolaŽebříku(Pozice pozice, int směr, int posun = 1)
        {
            Dictionary<int, int> pohyby = new Dictionary<int, int>();
            pohyby.Add(směr, posun);
            return KontrolaŽebříku(pozice, pohyby);
        }

        /// <summary>
        /// Shifts a copy of the box the same way as KontrolaZdi, then requires both side columns to
        /// be 'ž' over the full height; any other unit gives false.
        /// </summary>
        private bool KontrolaŽebříku(Pozice pozice, Dictionary<int, int> pohyby)
        {
            bool žebřík = true;
            foreach (KeyValuePair<int, int> pohyb in pohyby)
            {
                for (int i = 1; i <= pohyb.Value; i++)
                {
                    if (pohyb.Key == 1)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X - 1, pozice.Souřadnice.Y);
                    }
                    else if (pohyb.Key == 2)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y - 1);
                    }
                    else if (pohyb.Key == 3)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X + 1, pozice.Souřadnice.Y);
                    }
                    else if (pohyb.Key == 4)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y + 1);
                    }
                }
            }
            for (int y = 0; y < pozice.Velikost.Y; y++)
            {
                if (JemnýTyp(new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y + y)) != 'ž' || JemnýTyp(new Point(pozice.Souřadnice.X + pozice.Velikost.X - 1, pozice.Souřadnice.Y + y)) != 'ž')
                {
                    žebřík = false;
                    break;
                }
            }
            return žebřík;
        }

        private Pozice.Druhy KontrolaSmrti(Pozice pozice, int směr, int posun = 1)
        {
            Dictionary<int, int> pohyby = new Dictionary<int, int>();
            pohyby.Add(směr, posun);
            return KontrolaSmrti(pozice, pohyby);
        }

        /// <summary>
        /// Scans every unit of the shifted box with JemnýTyp in death mode. The first 'S' gives
        /// Smrt and the first 's' gives Zatčen; if there is neither, the result is Živý.
        /// </summary>
        private Pozice.Druhy KontrolaSmrti(Pozice pozice, Dictionary<int, int> pohyby)
        {
            foreach (KeyValuePair<int, int> pohyb in pohyby)
            {
                for (int i = 1; i <= pohyb.Value; i++)
                {
                    if (pohyb.Key == 1)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X - 1, pozice.Souřadnice.Y);
                    }
                    else if (pohyb.Key == 2)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y - 1);
                    }
                    else if (pohyb.Key == 3)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X + 1, pozice.Souřadnice.Y);
                    }
                    else if (pohyb.Key == 4)
                    {
                        pozice.Souřadnice = new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y + 1);
                    }
                }
            }
            for (int x = 0; x < pozice.Velikost.X; x++)
            {
                for (int y = 0; y < pozice.Velikost.Y; y++)
                {
                    if (JemnýTyp(new Point(pozice.Souřadnice.X + x, pozice.Souřadnice.Y + y), true) == 'S')
                    {
                        return Pozice.Druhy.Smrt;
                    }
                    if (JemnýTyp(new Point(pozice.Souřadnice.X + x, pozice.Souřadnice.Y + y), true) == 's')
                    {
                        return Pozice.Druhy.Zatčen;
                    }
                }
            }
            return Pozice.Druhy.Živý;
        }

        /// <summary>
        /// Tests the box for overlap with the gate's area, one tile wide and two tiles tall from
        /// the gate tile, where touching the right or bottom bound counts. Example: gate (4, 2)
        /// spans X from 28 to 35 and Y from 14 to 28.
        /// </summary>
        private bool KontrolaMříže(Pozice pozice, Point mříž)
        {
            return pozice.Souřadnice.X <= mříž.X * šířkaObjektu + šířkaObjektu
                && pozice.Souřadnice.Y <= mříž.Y * výškaObjektu + 2 * výškaObjektu
                && mříž.X * šířkaObjektu < pozice.Souřadnice.X + pozice.Velikost.X
                && mříž.Y * výškaObjektu < pozice.Souřadnice.Y + pozice.Velikost.Y;
        }

        /// <summary>
        /// Uses the same tile rule as DoZádu at phase 12. It is true only while Up is held and that
        /// tile is a goal marked true or a portal entry.
        /// </summary>
        private bool KontrolaPortálu(Pozice pozice)
        {
            Point dlaždice = new Point(Math.Floor((pozice.Souřadnice.X + pozice.Velikost.X / 2) / šířkaObjektu), Math.Ceiling(pozice.Souřadnice.Y / výškaObjektu));
            if (JeZmáčknutaKlávesa(Key.Up))
            {
                foreach (KeyValuePair<Point, bool> c in cíl)
                {
                    if (c.Value && c.Key == dlaždice)
                    {
                        return true;
                    }
                }
                foreach (KeyValuePair<Point, Point> portál in portály)
                {
                    if (portál.Key == dlaždice)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Classifies one unit point. 'Z' and 'K' block in KontrolaZdi, 'K' also drives VKopci, 'ž'
        /// is what KontrolaŽebříku needs, and in death mode 'S' and 's' become Smrt and Zatčen. The
        /// checks run in order: bounds, death mode, gates, jemnéTypy, then the plan character.
        /// </summary>
        private char JemnýTyp(Point souřadnice, bool smrt = false)
        {
            Point dlaždice = new Point(Math.Floor(souřadnice.X / šířkaObjektu), Math.Floor(souřadnice.Y / výškaObjektu));
            // The offset inside the tile, 0 to 6 on each axis for non-negative points.
            Point uvnitř = new Point(souřadnice.X % šířkaObjektu, souřadnice.Y % výškaObjektu);
            // Everything outside the plan is 'Z', so the level edges block.
            if (dlaždice.X < 0 || dlaždice.Y < 0 || dlaždice.X >= plán[0].Length || dlaždice.Y >= plán.Length)
            {
                return 'Z';
            }
            // In death mode a projectile exactly at the point is deadly. A living enemy whose box
            // covers the point gives 's' for Policajt and TlustýPolicajt and 'S' for the others.
            if (smrt)
            {
                foreach (Pozice náboj in náboje)
                {
                    if (náboj.Souřadnice == souřadnice)
                    {
                        return 'S';
                    }
                }
                foreach (KeyValuePair<Postava, Pozice> nepřítel in vykresleníNepřátelé)
                {
                    if (nepřítel.Value.Druh != Pozice.Druhy.Smrt
                        && souřadnice.X >= nepřítel.Value.Souřadnice.X && souřadnice.X < nepřítel.Value.Souřadnice.X + nepřítel.Value.Velikost.X
                        && souřadnice.Y >= nepřítel.Value.Souřadnice.Y && souřadnice.Y < nepřítel.Value.Souřadnice.Y + nepřítel.Value.Velikost.Y)
                    {
                        if (nepřítel.Key.TypPostavy == Postava.Postavy.Policajt || nepřítel.Key.TypPostavy == Postava.Postavy.TlustýPolicajt)
                        {
                            return 's';
                        }
                        return 'S';
                    }
                }
            }
            // In a gate tile and the tile below it, only column 3 is solid: from the top down to
            // row 14 - Fáze / 2 - 2 in the gate tile, and to 7 - Fáze / 2 - 2 below. Example: Fáze
            // 0 fills all of column 3 in the gate tile and rows 0 to 5 below; Fáze 20 leaves rows
            // 0 to 2 of the gate tile and nothing below. The rest of both tiles is empty.
            if (mříže.Keys.Contains(dlaždice))
            {
                if (uvnitř.X == 3 && uvnitř.Y <= 14 - mříže[dlaždice].Fáze / 2 - 2)
                {
                    return 'Z';
                }
                return '.';
            }
            Point nad = new Point(dlaždice.X, dlaždice.Y - 1);
            if (mříže.Keys.Contains(nad))
            {
                if (uvnitř.X == 3 && uvnitř.Y <= 7 - mříže[nad].Fáze / 2 - 2)
                {
                    return 'Z';
                }
                return '.';
            }
            // Exact-point overrides from the decorations take precedence over the plan.
            if (jemnéTypy.Keys.Contains(souřadnice))
            {
                return jemnéTypy[souřadnice];
            }
            // The plan character of the tile; 'Z' is solid throughout.
            char typ = plán[(int)dlaždice.Y][(int)dlaždice.X];
            if (typ == 'Z')
            {
                return 'Z';
            }
            // Slope tiles come in pairs: a letter, and a digit variant that in death mode is also
            // deadly on the open side. Points on the line are 'K' and points on the solid side are
            // 'Z'. Example for 'L': offset (6, 3) lies on X = 2Y and is 'K', (4, 3) is 'Z', and
            // (2, 0) is '.'.
            if (typ == 'l' || typ == '5')
            {
                if (uvnitř.X == uvnitř.Y * 2 - 7) return 'K';
                if (uvnitř.X < uvnitř.Y * 2 - 7) return 'Z';
                if (smrt && typ == '5') return 'S';
            }
            else if (typ == 'L' || typ == '4')
            {
                if (uvnitř.X == uvnitř.Y * 2) return 'K';
                if (uvnitř.X < uvnitř.Y * 2) return 'Z';
                if (smrt && typ == '4') return 'S';
            }
            else if (typ == 'j' || typ == '6')
            {
                if (uvnitř.X == -uvnitř.Y * 2 + 13) return 'K';
                if (uvnitř.X > -uvnitř.Y * 2 + 13) return 'Z';
                if (smrt && typ == '6') return 'S';
            }
            else if (typ == 'J' || typ == '7')
            {
                if (uvnitř.X == -uvnitř.Y * 2 + 6) return 'K';
                if (uvnitř.X > -uvnitř.Y * 2 + 6) return 'Z';
                if (smrt && typ == '7') return 'S';
            }
            else if (typ == 'f' || typ == '2')
            {
                // This pair and the three after it have only a solid side and no 'K' line.
                if (uvnitř.X < -uvnitř.Y * 2 + 6) return 'Z';
                if (smrt && typ == '2') return 'S';
            }
            else if (typ == 'F' || typ == '3')
            {
                if (uvnitř.X < -uvnitř.Y * 2 + 13) return 'Z';
                if (smrt && typ == '3') return 'S';
            }
            else if (typ == 't' || typ == '9')
            {
                if (uvnitř.X > uvnitř.Y * 2) return 'Z';
                if (smrt && typ == '9') return 'S';
            }
            else if (typ == 'T' || typ == '8')
            {
                if (uvnitř.X > uvnitř.Y * 2 - 7) return 'Z';
                if (smrt && typ == '8') return 'S';
            }
            else if (typ == 'ž' || typ == 'Ž')
            {
                // In ladder tiles the inner columns are 'ž'. Edge column 0 or 6 is solid only when
                // the neighbouring tile is not a ladder and the unit just outside is 'Z', or is
                // 'K' with '.' beyond it; otherwise it is empty.
                if (uvnitř.X == 0)
                {
                    char vedle = plán[(int)dlaždice.Y][(int)dlaždice.X - 1];
                    Point okraj = new Point(dlaždice.X * šířkaObjektu - 1, dlaždice.Y * výškaObjektu + uvnitř.Y);
                    if (vedle != 'ž' && vedle != 'Ž'
                        && (JemnýTyp(okraj) == 'Z' || (JemnýTyp(okraj) == 'K' && JemnýTyp(new Point(dlaždice.X * šířkaObjektu - 2, okraj.Y)) == '.')))
                    {
                        return 'Z';
                    }
                    return '.';
                }
                if (uvnitř.X == 6)
                {
                    char vedle = plán[(int)dlaždice.Y][(int)dlaždice.X + 1];
                    Point okraj = new Point((dlaždice.X + 1) * šířkaObjektu, dlaždice.Y * výškaObjektu + uvnitř.Y);
                    if (vedle != 'ž' && vedle != 'Ž'
                        && (JemnýTyp(okraj) == 'Z' || (JemnýTyp(okraj) == 'K' && JemnýTyp(new Point(okraj.X + 1, okraj.Y)) == '.')))
                    {
                        return 'Z';
                    }
                    return '.';
                }
                return 'ž';
            }
            else if (smrt && typ == 'N')
            {
                // In death mode, 'N' is deadly only in its bottom unit row.
                if (uvnitř.Y == 6)
                {
                    return 'S';
                }
            }
            else
            {
                // In death mode, '0' is deadly everywhere and '1' from unit row 2 down.
                if (smrt && typ == '0')
                {
                    return 'S';
                }
                if (smrt && typ == '1' && uvnitř.Y >= 2)
                {
                    return 'S';
                }
            }
            return '.';
        }

        /// <summary>
        /// True when either bottom corner of the box lies on a slope line ('K').
        /// </summary>
        private bool VKopci(Pozice pozice)
        {
            return JemnýTyp(new Point(pozice.Souřadnice.X, pozice.Souřadnice.Y + pozice.Velikost.Y - 1)) == 'K'
                || JemnýTyp(new Point(pozice.Souřadnice.X + pozice.Velikost.X - 1, pozice.Souřadnice.Y + pozice.Velikost.Y - 1)) == 'K';
        }

        /// <summary>
        /// The ladder animation phase comes from the unit row as Y mod 7 mod 2, inverted on 'ž'
        /// tiles. Example: Y = 17 gives 3 mod 2 = 1, which becomes 0 on a 'ž' tile.
        /// </summary>
        private int FázeŽebříku(Pozice pozice)
        {
            int fáze = (int)pozice.Souřadnice.Y % výškaObjektu % 2;
            Point dlaždice = new Point(Math.Floor(pozice.Souřadnice.X / šířkaObjektu), Math.Floor(pozice.Souřadnice.Y / výškaObjektu));
            if (plán[(int)dlaždice.Y][(int)dlaždice.X] == 'ž')
            {
                fáze++;
                if (fáze == 2)
                {
                    fáze = 0;
                }
            }
            return fáze;
        }

        /// <summary>
        /// With no lives left, the death screen's Restart ends the game; otherwise Restart puts the
        /// player back at the start and Konec closes the screen.
        /// </summary>
        private void Zemřít(bool konec)
        {
            smrt = new Smrt(okno, konec);
            if (konec)
            {
                smrt.Restart += KonecHry;
            }
            else
            {
                smrt.Restart += Restart;
                smrt.Konec += KonecSmrti;
            }
            vykreslení.Children.Add(smrt);
        }

        /// <summary>
        /// Costs a life, puts the player back at the level start, redraws and stops the timer,
        /// which KonecSmrti starts again. It does nothing once the level has been torn down.
        /// </summary>
        private void Restart()
        {
            if (časovač != null)
            {
                stručnýPřehled.Životy -= 1;
                draverix = start;
                Překreslení();
                časovač.Stop();
            }
        }

        /// <summary>
        /// Removes the death screen and resumes, unless the pause overlay is up.
        /// </summary>
        private void KonecSmrti()
        {
            if (časovač != null)
            {
                vykreslení.Children.Remove(smrt);
                if (!vykreslení.Children.Contains(pauza))
                {
                    časovač.Start();
                }
            }
        }

        /// <summary>
        /// Keys count only while the window is active, so keys held in another window do not move
        /// the player.
        /// </summary>
        private bool JeZmáčknutaKlávesa(Key klávesa)
        {
            return okno.IsActive && Keyboard.IsKeyDown(klávesa);
        }

        /// <summary>
        /// Tears the level down and hands the level number and score to the window.
        /// </summary>
        public void KonecHry()
        {
            OdpojitUdálosti();
            okno.Zapsání(čísloÚrovně, stručnýPřehled.Body);
        }

        /// <summary>
        /// Runs only while the timer is enabled. It stops the timer, tears the level down and
        /// starts the next one with the current points, lives and batteries.
        /// </summary>
        public void DalšíÚroveň()
        {
            if (časovač.IsEnabled)
            {
                časovač.Stop();
                OdpojitUdálosti();
                okno.NováHra(čísloÚrovně + 1, stručnýPřehled.Body, stručnýPřehled.Životy, stručnýPřehled.Baterie);
            }
        }

        /// <summary>
        /// Letterboxes to the 1.6 ratio of 960x600. Example: 1920x1080 is wider than 1080 * 1.6 =
        /// 1728, so the left margin is (1920 - 1728) / 2 = 96; a taller window gets a top margin
        /// instead.
        /// </summary>
        private void ZměnaVelikosti(object sender, EventArgs e)
        {
            if (ActualHeight * 1.6 < ActualWidth)
            {
                změnaÚrovně.Margin = new Thickness((int)Math.Round((ActualWidth - ActualHeight * 1.6) / 2), 0, 0, 0);
                return;
            }
            změnaÚrovně.Margin = new Thickness(0, (int)Math.Round((ActualHeight - ActualWidth / 1.6) / 2), 0, 0);
        }

        /// <summary>
        /// Stops and drops the timer, so the handlers that check časovač != null do nothing
        /// afterwards, and unhooks the window events. It also closes the cached bitmap streams,
        /// drops the bitmaps and the content, and clears instance so a new Úroveň can be built.
        /// </summary>
        public void OdpojitUdálosti()
        {
            časovač.Stop();
            časovač.Tick -= Pohyb;
            časovač = null;
            okno.KeyDown -= ZmáčknutaKlávesa;
            okno.MouseDown -= Kliknuto;
            okno.Deactivated -= Deaktivováno;
            okno.SizeChanged -= ZměnaVelikosti;
            foreach (FileStream soubor in otevřenéSoubory)
            {
                soubor.Close();
                soubor.Dispose();
            }
            bitmapaPředLojzikem = null;
            bitmapaSvěta = null;
            bitmapyPostav = null;
            bitmapyDynamických = null;
            Content = null;
            instance = null;
        }

        /// <summary>
        /// Opens the save slot list over the stopped game. Backing out at either step shows the
        /// pause overlay; choosing a slot asks for a name, passing the slot's existing save, and
        /// confirming calls Uložit. The game menu is removed.
        /// </summary>
        public void UložitHru()
        {
            časovač.Stop();
            UloženéHry uloženéHry = new UloženéHry(okno, okno.Jazyk["gameMenu_saveGame"], true);
            obrazovky.Children.Add(uloženéHry);
            uloženéHry.Zpět += () =>
            {
                obrazovky.Children.Clear();
                vykreslení.Children.Add(pauza);
            };
            uloženéHry.Vybráno += (int číslo) =>
            {
                obrazovky.Children.Clear();
                ZadáníNázvu zadáníNázvu = new ZadáníNázvu(okno, okno.Jazyk["saving_enterName"], okno.NastaveníHry.UloženáPozice(číslo));
                obrazovky.Children.Add(zadáníNázvu);
                zadáníNázvu.Zrušit += () =>
                {
                    obrazovky.Children.Clear();
                    vykreslení.Children.Add(pauza);
                };
                zadáníNázvu.Návrat += (string název) =>
                {
                    Uložit(číslo, název);
                };
            };
            vykreslení.Children.Remove(herníMenu);
        }

        /// <summary>
        /// Converts the live state back into the plain shapes the constructor accepts: item points,
        /// gate Pozice, and enemies keyed by Pozice, together with the counters and the tick count.
        /// The slot name is recorded only if writing succeeded.
        /// </summary>
        private void Uložit(int číslo, string název)
        {
            obrazovky.Children.Clear();
            vykreslení.Children.Add(pauza);
            Dictionary<Point, int> uloženéBody = new Dictionary<Point, int>();
            foreach (KeyValuePair<Pozice, KeyValuePair<int, Image>> bod in body)
            {
                uloženéBody.Add(bod.Key.Souřadnice, bod.Value.Key);
            }
            List<Point> uloženéBaterie = new List<Point>();
            foreach (KeyValuePair<Pozice, Image> lahvička in baterie)
            {
                uloženéBaterie.Add(lahvička.Key.Souřadnice);
            }
            List<Point> uloženéŽivoty = new List<Point>();
            foreach (KeyValuePair<Pozice, Image> srdíčko in životy)
            {
                uloženéŽivoty.Add(srdíčko.Key.Souřadnice);
            }
            Dictionary<Point, Klíč.BarvyKlíčů> uloženéKlíče = new Dictionary<Point, Klíč.BarvyKlíčů>();
            foreach (KeyValuePair<Pozice, KeyValuePair<Klíč.BarvyKlíčů, Image>> klíček in klíče)
            {
                uloženéKlíče.Add(klíček.Key.Souřadnice, klíček.Value.Key);
            }
            Dictionary<Pozice, Klíč.BarvyKlíčů> uloženéMříže = new Dictionary<Pozice, Klíč.BarvyKlíčů>();
            foreach (KeyValuePair<Point, Mříž> mříž in mříže)
            {
                // The gate's tile goes into a size-less Pozice so that its Směr and Fáze are saved
                // with it.
                uloženéMříže.Add(new Pozice(new Point(), Pozice.Druhy.Stání, mříž.Key, mříž.Value.Směr, mříž.Value.Fáze, 0), mříž.Value.Barva);
            }
            Dictionary<Pozice, Postava.Postavy> uloženíNepřátelé = new Dictionary<Pozice, Postava.Postavy>();
            foreach (KeyValuePair<Postava, Pozice> nepřítel in vykresleníNepřátelé)
            {
                uloženíNepřátelé.Add(nepřítel.Value, nepřítel.Key.TypPostavy);
            }
            UloženáPozice uloženáPozice = new UloženáPozice(
                čísloÚrovně,
                draverix,
                uloženíNepřátelé,
                uloženéMříže,
                náboje,
                stručnýPřehled.JsouBaterie,
                postavaLojzika.TypPostavy == Postava.Postavy.DraverixSPadákem,
                zbraň.HasValue ? (Point?)zbraň.Value.Souřadnice : null,
                padák.HasValue ? (Point?)padák.Value.Souřadnice : null,
                uloženéBody,
                uloženéBaterie,
                uloženéŽivoty,
                uloženéKlíče,
                stručnýPřehled.Body,
                stručnýPřehled.Baterie,
                stručnýPřehled.Životy,
                stručnýPřehled.Klíče.ToList(),
                početPřekreslení);
            if (uloženáPozice.Uložit(číslo, okno))
            {
                okno.NastaveníHry.ZapsatUložení(číslo, název);
            }
        }

        /// <summary>
        /// Choosing a slot tears this level down before the window loads the saved game.
        /// </summary>
        public void NačístHru()
        {
            časovač.Stop();
            UloženéHry uloženéHry = new UloženéHry(okno, okno.Jazyk["mainMenu_loadGame"], false);
            obrazovky.Children.Add(uloženéHry);
            uloženéHry.Zpět += () =>
            {
                obrazovky.Children.Clear();
                vykreslení.Children.Add(pauza);
            };
            uloženéHry.Vybráno += (int číslo) =>
            {
                OdpojitUdálosti();
                okno.NahrátHru(číslo);
            };
        }

        /// <summary>
        /// The label for an extra life is centred over the player, where Velikost.X * 56 / 7 / 2 is
        /// 4 pixels per unit of width.
        /// </summary>
        private void ZobrazitŽivot()
        {
            vrstvaSČísly.Children.Add(new Číslo(okno.Jazyk["game_life"], Canvas.GetLeft(postavaLojzika) + draverix.Velikost.X * šířkaObjektuVpx / šířkaObjektu / 2, Canvas.GetTop(postavaLojzika), poměr));
        }
    }
}
