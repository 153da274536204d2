/*
 * Prepares a level for play in a chain of stages while the title screen shows progress.
 * ZačátekNačítání creates one cache folder per rendered screen size and puts up the title. The
 * stages that follow build the character sprites, the world layer, the layer drawn in front of the
 * characters, the gates, and the collectable and projectile images. The sprite, layer and item
 * stages first try to decode a PNG from the cache; on any failure they build the picture from
 * vector controls and rasterize it through UloženíBitmapy, which also writes it to the cache. Each
 * stage queues its percentage with BeginInvoke and calls the next through Invoke at Background
 * priority.
 */
using Draverix.Hra;
using Draverix.Hra.Dynamické;
using Draverix.Hra.Postavy;
using Draverix.Hra.Příběh;
using Draverix.Hra.Svět;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Draverix.Obrazovky
{
    public partial class Úroveň : UserControl
    {
        private void ZačátekNačítání()
        {
            // Errors creating the cache folders are swallowed. If the folders are missing, every
            // later cache read fails and every write lands in UloženíBitmapy's catch, so the level
            // still loads from freshly rendered bitmaps.
            try
            {
                if (!Directory.Exists(Environment.CurrentDirectory + @"\cache"))
                {
                    Directory.CreateDirectory(Environment.CurrentDirectory + @"\cache");
                }
            }
            catch { }
            // The cache is split by rendered screen size because bitmaps are stored already scaled
            // by poměr. Example: on a 1920x1080 primary screen poměr is 1.8, so the folder becomes
            // cache\1728x1080.
            cestaCache = Environment.CurrentDirectory + @"\cache\" + VelikostObrazovky().Width + "x" + VelikostObrazovky().Height;
            try
            {
                if (!Directory.Exists(cestaCache))
                {
                    Directory.CreateDirectory(cestaCache);
                }
            }
            catch { }
            // Queued rather than run at once, so the title is put on screen while loading
            // continues. It clears the drawing area first, which removes the Načítám notice the
            // constructor added.
            Dispatcher.BeginInvoke((Action)(() =>
            {
                vykreslení.Children.Clear();
                zobrazeníNázvu = new NázevÚrovně(čísloÚrovně, okno);
                Panel.SetZIndex(zobrazeníNázvu, 55);
                // When the title ends in level 1 with the story on, the basic controls screen
                // comes first. In every case the timer starts only if pauza is not on screen.
                zobrazeníNázvu.Konec += () =>
                {
                    vykreslení.Children.Remove(zobrazeníNázvu);
                    if (čísloÚrovně == 1 && zobrazitPříběh)
                    {
                        OvládáníZákladní ovládání = new OvládáníZákladní(okno);
                        ovládání.Konec += () =>
                        {
                            vykreslení.Children.Remove(ovládání);
                            if (!vykreslení.Children.Contains(pauza))
                            {
                                časovač.Start();
                            }
                        };
                        vykreslení.Children.Add(ovládání);
                    }
                    else
                    {
                        if (!vykreslení.Children.Contains(pauza))
                        {
                            časovač.Start();
                        }
                    }
                };
                vykreslení.Children.Add(zobrazeníNázvu);
            }));
            // Invoke at Background priority waits until work queued at higher priority, such as
            // the title added above, has been processed, and then runs the next stage.
            Dispatcher.Invoke((Action)(() =>
            {
                VykresleníPostav();
            }), DispatcherPriority.Background);
        }

        private void VykresleníPostav()
        {
            // Recomputes the letterbox margin before the first frame, then sizes the world view to
            // the scaled screen size.
            ZměnaVelikosti(new object(), new EventArgs());
            vykresleníSvěta.Width = VelikostObrazovky().Width;
            vykresleníSvěta.Height = VelikostObrazovky().Height;
            // Holds one frame per character type; Postava.Vykreslit reads it on every redraw for
            // the player and for each enemy.
            bitmapyPostav = new Dictionary<string, System.Windows.Media.Imaging.BitmapFrame>();
            foreach (string postava in Postava.Typy(Postava.Postavy.Všichni))
            {
                FileStream soubor = null;
                try
                {
                    // A missing or unreadable cache file falls into the catch below, which
                    // rebuilds the sprite. On success the stream stays open in otevřenéSoubory
                    // until OdpojitUdálosti closes it.
                    soubor = new FileStream(cestaCache + @"\" + postava + ".dat", FileMode.Open);
                    System.Windows.Media.Imaging.PngBitmapDecoder bitmap = new System.Windows.Media.Imaging.PngBitmapDecoder(soubor, System.Windows.Media.Imaging.BitmapCreateOptions.None, System.Windows.Media.Imaging.BitmapCacheOption.Default);
                    bitmapyPostav.Add(postava, bitmap.Frames[0]);
                    otevřenéSoubory.Add(soubor);
                }
                catch
                {
                    if (soubor != null) soubor.Close();
                    // The vector figure is placed at (30, 20) inside an 84x136 canvas, so every
                    // cached sprite has that fixed frame before scaling by poměr.
                    System.Windows.Controls.Canvas postavaVektor = new System.Windows.Controls.Canvas();
                    postavaVektor.Children.Add(Postava.Vektor(postava));
                    System.Windows.Controls.Canvas.SetLeft(postavaVektor.Children[0], 30);
                    System.Windows.Controls.Canvas.SetTop(postavaVektor.Children[0], 20);
                    postavaVektor.Width = 84;
                    postavaVektor.Height = 136;
                    bitmapyPostav.Add(postava, UloženíBitmapy(postavaVektor, postava + ".dat"));
                }
            }
            // The character layer uses the scaled pixel size of the whole level.
            vrstvaSPostavami.Width = velikostSvětaVpx.Width * poměr;
            vrstvaSPostavami.Height = velikostSvětaVpx.Height * poměr;
            // The player's sprite type depends on whether the parachute was already owned when the
            // level started, for example when coming from a saved game.
            if (máPadákNaZačátku)
            {
                postavaLojzika = new Postava(poměr, Postava.Postavy.DraverixSPadákem);
            }
            else
            {
                postavaLojzika = new Postava(poměr, Postava.Postavy.Draverix);
            }
            vrstvaSPostavami.Children.Add(postavaLojzika);
            vykresleníNepřátelé = new Dictionary<Postava, Pozice>();
            // Each enemy gets its own Postava control keyed to its starting Pozice. From here on,
            // movement, drawing and saving all use vykresleníNepřátelé, and nepřátelé is set to
            // null below.
            foreach (var nepřítel in nepřátelé)
            {
                vykresleníNepřátelé.Add(new Postava(poměr, nepřítel.Value), nepřítel.Key);
                vrstvaSPostavami.Children.Add(vykresleníNepřátelé.Last().Key);
            }
            nepřátelé = null;
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 1;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                VykresleníSvěta();
            }), DispatcherPriority.Background);
        }

        private void VykresleníSvěta()
        {
            try
            {
                // The per-level subfolder, for example cache\1728x1080\level3, holds the two level
                // layers.
                if (!Directory.Exists(cestaCache + @"\level" + čísloÚrovně))
                {
                    Directory.CreateDirectory(cestaCache + @"\level" + čísloÚrovně);
                }
            }
            catch { }
            bitmapaSvěta.Width = velikostSvětaVpx.Width * poměr;
            bitmapaSvěta.Height = velikostSvětaVpx.Height * poměr;
            FileStream soubor = null;
            try
            {
                // On a cache hit the stored world bitmap is used as is and the three build stages
                // are skipped, so progress jumps straight to 74.
                soubor = new FileStream(cestaCache + @"\level" + čísloÚrovně + @"\svet.dat", FileMode.Open);
                System.Windows.Media.Imaging.PngBitmapDecoder bitmap = new System.Windows.Media.Imaging.PngBitmapDecoder(soubor, System.Windows.Media.Imaging.BitmapCreateOptions.None, System.Windows.Media.Imaging.BitmapCacheOption.Default);
                bitmapaSvěta.Source = bitmap.Frames[0];
                otevřenéSoubory.Add(soubor);
            }
            catch
            {
                if (soubor != null) soubor.Close();
                // On a cache miss there is one Objekt per tile at 56 pixels per tile. The canvas
                // stays at unscaled size and UloženíBitmapy scales it later. Example: the tile at
                // row 2, column 5 goes to (280, 112).
                vektorSvěta = new System.Windows.Controls.Canvas();
                vektorSvěta.Width = velikostSvětaVpx.Width;
                vektorSvěta.Height = velikostSvětaVpx.Height;
                for (int řádek = 0; řádek < výškaÚrovně; řádek++)
                {
                    for (int sloupec = 0; sloupec < šířkaÚrovně; sloupec++)
                    {
                        vektorSvěta.Children.Add(new Objekt(plán[řádek][sloupec], styl[řádek][sloupec], new System.Windows.Point(šířkaObjektuVpx * sloupec, výškaObjektuVpx * řádek), okno));
                    }
                }
                Dispatcher.BeginInvoke((Action)(() =>
                {
                    zobrazeníNázvu.Procenta = 29;
                }));
                Dispatcher.Invoke((Action)(() =>
                {
                    SvětDoplňující();
                }), DispatcherPriority.Background);
                return;
            }
            // jemnéTypy has to be filled on both paths because JemnýTyp consults it for every
            // collision. On a miss, SvětDekorace makes this same call after building the
            // decorations.
            Objekt.JemnéTypyDekorací(dekorace, jemnéTypy);
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 74;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                VykresleníPředLojzikem();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Adds the extra tile pieces to the world canvas with the flag false; the same call for
        /// vektorPředLojzikem passes true.
        /// </summary>
        private void SvětDoplňující()
        {
            Objekt.Doplňující(vektorSvěta, plán, styl, false);
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 38;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                SvětDekorace();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Adds the decorations to the world canvas, then derives jemnéTypy from dekorace for
        /// JemnýTyp.
        /// </summary>
        private void SvětDekorace()
        {
            Objekt.Dekorace(vektorSvěta, plán, styl, dekorace, jemnéTypy, false);
            Objekt.JemnéTypyDekorací(dekorace, jemnéTypy);
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 39;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                SvětUložení();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Rasterizes the finished world canvas into level&lt;N&gt;\svet.dat and shows it; from
        /// here the cache-miss path rejoins the hit path at 74.
        /// </summary>
        private void SvětUložení()
        {
            bitmapaSvěta.Source = UloženíBitmapy(vektorSvěta, @"level" + čísloÚrovně + @"\svet.dat");
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 74;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                VykresleníPředLojzikem();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Follows the same pattern as VykresleníSvěta for the layer drawn above the characters,
        /// cached as pred.dat.
        /// </summary>
        private void VykresleníPředLojzikem()
        {
            bitmapaPředLojzikem.Width = velikostSvětaVpx.Width * poměr;
            bitmapaPředLojzikem.Height = velikostSvětaVpx.Height * poměr;
            FileStream soubor = null;
            try
            {
                soubor = new FileStream(cestaCache + @"\level" + čísloÚrovně + @"\pred.dat", FileMode.Open);
                System.Windows.Media.Imaging.PngBitmapDecoder bitmap = new System.Windows.Media.Imaging.PngBitmapDecoder(soubor, System.Windows.Media.Imaging.BitmapCreateOptions.None, System.Windows.Media.Imaging.BitmapCacheOption.Default);
                bitmapaPředLojzikem.Source = bitmap.Frames[0];
                otevřenéSoubory.Add(soubor);
            }
            catch
            {
                if (soubor != null) soubor.Close();
                vektorPředLojzikem = new System.Windows.Controls.Canvas();
                vektorPředLojzikem.Width = velikostSvětaVpx.Width;
                vektorPředLojzikem.Height = velikostSvětaVpx.Height;
                // Each turret gets an 'I' object at its tile's pixel position, using the style
                // character of the tile directly above. Turrets therefore have to sit below row 0,
                // since the style is read from row Y - 1.
                for (int i = 0; i < střílny.Count; i++)
                {
                    Pozice střílna = střílny[i];
                    vektorPředLojzikem.Children.Add(new Objekt('I', styl[(int)střílna.Souřadnice.Y - 1][(int)(střílna.Souřadnice.X)], new System.Windows.Point(šířkaObjektuVpx * střílna.Souřadnice.X, výškaObjektuVpx * střílna.Souřadnice.Y), okno));
                    střílny[i] = střílna;
                }
                Dispatcher.BeginInvoke((Action)(() =>
                {
                    zobrazeníNázvu.Procenta = 75;
                }));
                Dispatcher.Invoke((Action)(() =>
                {
                    PředLojzikemDoplňující();
                }), DispatcherPriority.Background);
                return;
            }
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 98;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                VykresleníMříží();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Adds the extra pieces for the front layer, with the flag true.
        /// </summary>
        private void PředLojzikemDoplňující()
        {
            Objekt.Doplňující(vektorPředLojzikem, plán, styl, true);
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 85;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                PředLojzikemDekorace();
            }), DispatcherPriority.Background);
        }

        private void PředLojzikemDekorace()
        {
            Objekt.Dekorace(vektorPředLojzikem, plán, styl, dekorace, jemnéTypy, true);
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 86;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                PředLojzikemUložení();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Saved as level&lt;N&gt;\pred.dat; after this both paths meet in VykresleníMříží at 98.
        /// </summary>
        private void PředLojzikemUložení()
        {
            bitmapaPředLojzikem.Source = UloženíBitmapy(vektorPředLojzikem, @"level" + čísloÚrovně + @"\pred.dat");
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 98;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                VykresleníMříží();
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// The inner change layers are sized in unscaled world pixels and the outer ones in scaled
        /// pixels.
        /// </summary>
        private void VykresleníMříží()
        {
            vrstvaSeSvětemZměna.Width = velikostSvětaVpx.Width;
            vrstvaSeSvětemZměna.Height = velikostSvětaVpx.Height;
            vrstvaPředLojzikemZměna.Width = velikostSvětaVpx.Width;
            vrstvaPředLojzikemZměna.Height = velikostSvětaVpx.Height;
            vrstvaSeSvětemZměnaVně.Width = velikostSvětaVpx.Width * poměr;
            vrstvaSeSvětemZměnaVně.Height = velikostSvětaVpx.Height * poměr;
            vrstvaPředLojzikemZměnaVně.Width = velikostSvětaVpx.Width * poměr;
            vrstvaPředLojzikemZměnaVně.Height = velikostSvětaVpx.Height * poměr;
            // Each gate draws itself at its tile and supplies two parts: MřížZa goes on the
            // world-side change layer and MřížPřed on the front change layer.
            foreach (KeyValuePair<System.Windows.Point, Mříž> mříž in mříže)
            {
                mříž.Value.Vykreslit(mříž.Key);
                vrstvaSeSvětemZměna.Children.Add(mříž.Value.MřížZa);
                vrstvaPředLojzikemZměna.Children.Add(mříž.Value.MřížPřed);
            }
            Dispatcher.BeginInvoke((Action)(() =>
            {
                zobrazeníNázvu.Procenta = 99;
            }));
            Dispatcher.Invoke((Action)(() =>
            {
                VykresleníDynamických();
            }), DispatcherPriority.Background);
        }

        private void VykresleníDynamických()
        {
            // The keys serve both as cache file names and as lookup names for Překreslení and the
            // item loops below, for example "diamant" + points and "klic" + colour number.
            Dictionary<string, Control> dynamické = new Dictionary<string, Control>();
            dynamické.Add("nabojStrilny", new NábojStřílny());
            dynamické.Add("kapkaKrapniku", new KapkaKrápníku());
            dynamické.Add("strelaStrilny", new StřelaStřílny());
            dynamické.Add("strela", new Střela());
            dynamické.Add("diamant1", new Diamant() { Body = 1 });
            dynamické.Add("diamant2", new Diamant() { Body = 2 });
            dynamické.Add("diamant5", new Diamant() { Body = 5 });
            dynamické.Add("diamant10", new Diamant() { Body = 10 });
            dynamické.Add("diamant20", new Diamant() { Body = 20 });
            dynamické.Add("diamant50", new Diamant() { Body = 50 });
            dynamické.Add("baterie", new Baterie());
            dynamické.Add("zivot", new Život());
            dynamické.Add("klic0", new Klíč() { Barva = Klíč.BarvyKlíčů.Šedý });
            dynamické.Add("klic1", new Klíč() { Barva = Klíč.BarvyKlíčů.Modrý });
            dynamické.Add("klic2", new Klíč() { Barva = Klíč.BarvyKlíčů.Zelený });
            dynamické.Add("klic3", new Klíč() { Barva = Klíč.BarvyKlíčů.Žlutý });
            dynamické.Add("klic4", new Klíč() { Barva = Klíč.BarvyKlíčů.Červený });
            dynamické.Add("klic5", new Klíč() { Barva = Klíč.BarvyKlíčů.Fialový });
            dynamické.Add("klic6", new Klíč() { Barva = Klíč.BarvyKlíčů.Oranžový });
            bitmapyDynamických = new Dictionary<string, System.Windows.Media.Imaging.BitmapFrame>();
            foreach (KeyValuePair<string, Control> i in dynamické)
            {
                FileStream soubor = null;
                try
                {
                    soubor = new FileStream(cestaCache + @"\" + i.Key + ".dat", FileMode.Open);
                    System.Windows.Media.Imaging.PngBitmapDecoder bitmap = new System.Windows.Media.Imaging.PngBitmapDecoder(soubor, System.Windows.Media.Imaging.BitmapCreateOptions.None, System.Windows.Media.Imaging.BitmapCacheOption.Default);
                    bitmapyDynamických.Add(i.Key, bitmap.Frames[0]);
                    otevřenéSoubory.Add(soubor);
                }
                catch
                {
                    if (soubor != null) soubor.Close();
                    System.Windows.Controls.Canvas dynamickýVektor = new System.Windows.Controls.Canvas();
                    // The wrapper canvas takes the control's own Width and Height, so the rendered
                    // size comes from each dynamic control.
                    dynamickýVektor.Width = i.Value.Width;
                    dynamickýVektor.Height = i.Value.Height;
                    dynamickýVektor.Children.Add(i.Value);
                    bitmapyDynamických.Add(i.Key, UloženíBitmapy(dynamickýVektor, i.Key + ".dat"));
                }
            }
            // Item positions are in game units; units / 7 * 56 gives 8 pixels per unit before
            // scaling. Example: X = 21 with poměr 1.5 gives 21 / 7 * 56 * 1.5 = 252. The point
            // value must be one of 1, 2, 5, 10, 20 or 50, otherwise the bitmap lookup throws.
            foreach (KeyValuePair<Pozice, KeyValuePair<int, Image>> tělíčko in body)
            {
                tělíčko.Value.Value.Source = bitmapyDynamických["diamant" + tělíčko.Value.Key];
                Canvas.SetLeft(tělíčko.Value.Value, Math.Round(tělíčko.Key.Souřadnice.X / šířkaObjektu * šířkaObjektuVpx * poměr));
                Canvas.SetTop(tělíčko.Value.Value, Math.Round(tělíčko.Key.Souřadnice.Y / výškaObjektu * výškaObjektuVpx * poměr));
                vrstvaSBody.Children.Add(tělíčko.Value.Value);
            }
            foreach (KeyValuePair<Pozice, Image> lahvička in baterie)
            {
                lahvička.Value.Source = bitmapyDynamických["baterie"];
                Canvas.SetLeft(lahvička.Value, Math.Round(lahvička.Key.Souřadnice.X / šířkaObjektu * šířkaObjektuVpx * poměr));
                Canvas.SetTop(lahvička.Value, Math.Round(lahvička.Key.Souřadnice.Y / výškaObjektu * výškaObjektuVpx * poměr));
                vrstvaSBody.Children.Add(lahvička.Value);
            }
            foreach (KeyValuePair<Pozice, Image> srdíčko in životy)
            {
                srdíčko.Value.Source = bitmapyDynamických["zivot"];
                // Hearts are drawn 2 unscaled pixels up and left of the item position.
                Canvas.SetLeft(srdíčko.Value, Math.Round((srdíčko.Key.Souřadnice.X / šířkaObjektu * šířkaObjektuVpx - 2) * poměr));
                Canvas.SetTop(srdíčko.Value, Math.Round((srdíčko.Key.Souřadnice.Y / výškaObjektu * výškaObjektuVpx - 2) * poměr));
                vrstvaSBody.Children.Add(srdíčko.Value);
            }
            foreach (KeyValuePair<Pozice, KeyValuePair<Klíč.BarvyKlíčů, Image>> klíček in klíče)
            {
                // The key name uses the colour's integer value, which must match one of klic0 to
                // klic6 registered above.
                klíček.Value.Value.Source = bitmapyDynamických["klic" + ((int)klíček.Value.Key)];
                Canvas.SetLeft(klíček.Value.Value, Math.Round(klíček.Key.Souřadnice.X / šířkaObjektu * šířkaObjektuVpx * poměr));
                Canvas.SetTop(klíček.Value.Value, Math.Round(klíček.Key.Souřadnice.Y / výškaObjektu * výškaObjektuVpx * poměr));
                vrstvaSBody.Children.Add(klíček.Value.Value);
            }
            // Weapon and parachute positions are not rounded, unlike the other items.
            if (zbraň != null)
            {
                vykresleníZbraně = new Fén();
                Canvas.SetLeft(vykresleníZbraně, zbraň.Value.Souřadnice.X / šířkaObjektu * šířkaObjektuVpx * poměr);
                Canvas.SetTop(vykresleníZbraně, zbraň.Value.Souřadnice.Y / výškaObjektu * výškaObjektuVpx * poměr);
                vrstvaSBody.Children.Add(vykresleníZbraně);
            }
            if (padák != null)
            {
                vykresleníPadáku = new Padák();
                Canvas.SetLeft(vykresleníPadáku, padák.Value.Souřadnice.X / šířkaObjektu * šířkaObjektuVpx * poměr);
                Canvas.SetTop(vykresleníPadáku, padák.Value.Souřadnice.Y / výškaObjektu * výškaObjektuVpx * poměr);
                vrstvaSBody.Children.Add(vykresleníPadáku);
            }
            // Final stage: shows the status panel, places every sprite once through Překreslení,
            // then reports 100. Without the story the pause overlay is added here.
            stručnýPřehled.Visibility = Visibility.Visible;
            Překreslení();
            zobrazeníNázvu.Procenta = 100;
            if (!zobrazitPříběh)
            {
                vykreslení.Children.Add(pauza);
            }
        }

        /// <summary>
        /// Scale factor from the primary screen to the 960x600 layout, where the limiting side
        /// decides. Example: 1920x1080 is at least 1.6 times as wide as it is high, so 1080 / 600 =
        /// 1.8; 1280x1024 is not, so 1280 / 960 ≈ 1.33. A result of 0 becomes 1, and anything above
        /// 2 is capped at 2.
        /// </summary>
        private double PoměrVelikosti()
        {
            double poměr = 0;
            if (SystemParameters.PrimaryScreenWidth >= (SystemParameters.PrimaryScreenHeight * 1.6))
            {
                poměr = SystemParameters.PrimaryScreenHeight / 600;
            }
            else
            {
                poměr = SystemParameters.PrimaryScreenWidth / 960;
            }
            if (poměr == 0) { poměr = 1; }
            else if (poměr > 2) { poměr = 2; }
            return poměr;
        }

        /// <summary>
        /// Returns the layout size scaled by poměr and rounded up, for example 1728x1080 for poměr
        /// 1.8. It names the cache folder and sizes the world view.
        /// </summary>
        private System.Windows.Size VelikostObrazovky()
        {
            return new System.Windows.Size(Math.Ceiling(PoměrVelikosti() * 960), Math.Ceiling(PoměrVelikosti() * 600));
        }

        /// <summary>
        /// Rasterizes a canvas at poměr times its size. The canvas is wrapped in a Viewbox of the
        /// scaled size inside a host canvas, arranged, rendered and turned into a frame. That frame
        /// is written as PNG to cestaCache\názevSouboru and read back, so the frame returned comes
        /// from the file, whose stream stays in otevřenéSoubory. If writing or reading fails, the
        /// in-memory frame is returned instead.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapFrame UloženíBitmapy(System.Windows.Controls.Canvas vektor, string názevSouboru)
        {
            System.Windows.Size velikost = new System.Windows.Size(vektor.Width * poměr, vektor.Height * poměr);
            System.Windows.Controls.Viewbox obal = new System.Windows.Controls.Viewbox();
            obal.Child = vektor;
            obal.Width = velikost.Width;
            obal.Height = velikost.Height;
            System.Windows.Controls.Canvas canvas = new System.Windows.Controls.Canvas();
            canvas.Children.Add(obal);
            canvas.Width = velikost.Width;
            canvas.Height = velikost.Height;
            canvas.Arrange(new System.Windows.Rect(velikost));
            // At 96 dpi one device-independent unit is one pixel, so the bitmap is exactly the
            // scaled size.
            System.Windows.Media.Imaging.RenderTargetBitmap renderTargetBitmap = new System.Windows.Media.Imaging.RenderTargetBitmap((int)velikost.Width, (int)velikost.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            renderTargetBitmap.Render(canvas);
            System.Windows.Media.Imaging.BitmapFrame bitmap = System.Windows.Media.Imaging.BitmapFrame.Create(renderTargetBitmap);
            try
            {
                //Uložení do souboru a poté načtení
                using (Stream stream = File.Create(cestaCache + @"\" + názevSouboru))
                {
                    System.Windows.Media.Imaging.PngBitmapEncoder encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
                    encoder.Frames.Add(bitmap);
                    encoder.Save(stream);
                }
                FileStream soubor = new FileStream(cestaCache + @"\" + názevSouboru, FileMode.Open);
                System.Windows.Media.Imaging.PngBitmapDecoder bitmapD = new System.Windows.Media.Imaging.PngBitmapDecoder(soubor, System.Windows.Media.Imaging.BitmapCreateOptions.None, System.Windows.Media.Imaging.BitmapCacheOption.Default);
                bitmap = bitmapD.Frames[0];
                otevřenéSoubory.Add(soubor);
            }
            catch
            {
                return bitmap;
            }
            // This line is reached only when the file round trip succeeded, so the frame being
            // returned is the decoded one.
            renderTargetBitmap.Clear();
            return bitmap;
        }
    }
}
