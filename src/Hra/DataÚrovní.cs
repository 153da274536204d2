/*
 * Builds the layout and contents of the game's sixteen levels and turns a level number into either
 * a playable level element or, past the last level, the closing story. Both public overloads go
 * through Sestavit, which calls the numbered level method; that method fills a brand-new Data
 * object with an object initializer. The helpers Stojí, Věc and Obrázek turn tile coordinates into
 * character, item and decoration positions inside those initializers. One overload hands only the
 * layout to ZákladÚrovně for loading a saved game. The other builds a full Úroveň screen that
 * merges the level data with the score, lives and batteries the player carries in. The class keeps
 * no mutable state of its own; each call builds its data anew.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Draverix.Hra.Dynamické;
using Draverix.Hra.Postavy;

namespace Draverix.Hra
{
    /// <summary>
    /// Data všech úrovní hry. Plán a styl jsou po dlaždicích (56 px), postavy a předměty
    /// v jemných jednotkách (7 na dlaždici); cíle, portály, mříže, střílny a dekorace po dlaždicích.
    /// </summary>
    static class DataÚrovní
    {
        /// <summary>
        /// Číslo poslední úrovně; číslo o jedna vyšší je závěr hry.
        /// </summary>
        public const int PosledníÚroveň = 16;

        /// <summary>
        /// Data úrovně bez stavu hráče (pro načtení uložené hry): vrací nové ZákladÚrovně.
        /// </summary>
        public static object Úroveň(int číslo, HlavníOkno okno)
        {
            // Sestavit builds a fresh Data every time, so whatever a previous screen did to its
            // collections cannot leak into this one. This overload has no branch for the ending,
            // so číslo = PosledníÚroveň + 1 (17) or any number outside 1..16 reaches Sestavit and
            // throws ArgumentOutOfRangeException.
            Data data = Sestavit(číslo);
            // Only the layout parts go to ZákladÚrovně: plan, style, goal, portals, decorations,
            // turrets and start. Enemies, diamonds, batteries, lives, keys, gates and the weapon
            // and parachute pickups are not passed. The result is typed as object, so callers must
            // cast it to use it as ZákladÚrovně.
            return new Draverix.Prvky.ZákladÚrovně(data.Plán, data.Styl, data.Cíl, data.Portály, data.Dekorace, data.Střílny, data.Start);
        }

        /// <summary>
        /// Nová úroveň se zadaným skóre, životy a bateriemi; za poslední úrovní závěr hry,
        /// který se sám spustí a skončí zápisem do síně slávy.
        /// </summary>
        public static UIElement Úroveň(int číslo, HlavníOkno okno, int body, int životy, int baterie, bool příběh)
        {
            // The test is strictly greater, so 16 is still a normal level and 17 and every higher
            // number produce the ending. Zero and negative numbers do not branch here; they fall
            // through to Sestavit and throw.
            if (číslo > PosledníÚroveň)
            {
                // The ending receives the number that was asked for (for example 17) and the main
                // window, not any level data.
                Příběh.Příběh závěr = new Příběh.Příběh(číslo, okno);
                // The handler captures číslo and body, so the hall-of-fame entry is written with
                // the score carried into this call and with the ending's number, e.g. Zapsání(17,
                // body), not with 16.
                závěr.Konec += () => okno.Zapsání(číslo, body);
                // Start is deferred until WPF raises Loaded, that is, until the caller has placed
                // the returned element into the visual tree; an element that is returned but never
                // shown never starts its story.
                závěr.Loaded += (s, e) => závěr.Start();
                return závěr;
            }
            // A fresh Data means the lists and dictionaries handed to the screen below belong to
            // this level instance alone.
            Data data = Sestavit(číslo);
            // data.Start fills two consecutive parameters, so both begin at the same position. The
            // empty List<Pozice> and the empty list of key colours give a new level none of
            // either. The player's body, životy and baterie come from the caller rather than from
            // Data, while příběh is passed through unchanged.
            return new Draverix.Obrazovky.Úroveň(okno, číslo, data.Plán, data.Styl, data.Start, data.Start, data.Nepřátelé, data.Cíl, data.Portály,
                data.Střílny, new List<Pozice>(), data.MáZbraň, data.MáPadák, data.Body, data.Baterie, data.Životy, data.Klíče, data.Mříže,
                data.Zbraň, data.Padák, data.Dekorace, body, životy, baterie, new List<Klíč.BarvyKlíčů>(), příběh);
        }

        /// <summary>
        /// Všechna data jedné úrovně, při každém volání nová.
        /// </summary>
        private class Data
        {
            /// <summary>
            /// Rows are indexed by y and characters by x. In level 1, for example, Start at tile
            /// (3, 9) lands on a '.' and row 10 below it is all 'Z'. Ž and ž alternate row by row
            /// down a column wherever a vertical run is drawn.
            /// </summary>
            public string[] Plán;
            /// <summary>
            /// One style letter per plan cell; in every level here Styl has the same number of rows
            /// as Plán. Where the letters vary, they follow the plan's solid cells. In level 4 row
            /// 6, the V cells sit exactly under "jJZLl" at columns 5–9 and 21–25 and under the lone
            /// Z at column 31, while the rest is N.
            /// </summary>
            public string[] Styl;
            /// <summary>
            /// Always produced by Stojí from a new Pozice built with Point(3, 12), and from
            /// Pozice.Druhy.Pád in level 12, so the player stands in the named tile on the floor
            /// below it.
            /// </summary>
            public Pozice Start;
            /// <summary>
            /// The field initializer creates the dictionary so that the nested collection
            /// initializers in the level methods (Nepřátelé = { ... }) can add into it; those
            /// initializers only call Add and do not assign a new collection. Levels 1, 8 and 12
            /// add nothing and leave it empty. The key is the enemy's Pozice from Stojí and the
            /// value is its kind.
            /// </summary>
            public Dictionary<Pozice, Postava.Postavy> Nepřátelé = new Dictionary<Pozice, Postava.Postavy>();
            /// <summary>
            /// Keys are raw tile numbers, not Věc coordinates, so (21, 8) means tile column 21, row
            /// 8. Every level here adds exactly one goal, and a second Add with the same point
            /// would throw ArgumentException.
            /// </summary>
            public Dictionary<Point, bool> Cíl = new Dictionary<Point, bool>();         // true = dveře (šipka nahoru), false = dotyk
            /// <summary>
            /// Each entry is one-way: from the entrance tile (key) to the arrival tile (value),
            /// both in raw tile numbers. Only levels 7 and 14 use portals; a way back needs its own
            /// entry, as in level 14.
            /// </summary>
            public Dictionary<Point, Point> Portály = new Dictionary<Point, Point>();
            /// <summary>
            /// Turret positions are passed as a Pozice whose third argument is the tile. In every
            /// level here that tile is the empty cell directly under a wall tile, e.g. level 3's
            /// (6, 7) under the Z at (6, 6).
            /// </summary>
            public List<Pozice> Střílny = new List<Pozice>();
            /// <summary>
            /// The default is true, so only levels that set it to false start without the weapon.
            /// Levels 1–3 override it; levels 4–16 inherit true. A new level placed before level 3
            /// must set it to false explicitly.
            /// </summary>
            public bool MáZbraň = true;                                                    // fén se najde ve 3. úrovni
            /// <summary>
            /// Left false everywhere except level 12, which starts the player falling. The
            /// parachute pickup in level 5 goes into Padák, not here.
            /// </summary>
            public bool MáPadák;
            /// <summary>
            /// Keys are Věc coordinates and values are point amounts; 1 to 50 occur here. Because
            /// this is a dictionary filled by Add, two diamonds in the same tile would throw
            /// ArgumentException while the level is being built.
            /// </summary>
            public Dictionary<Point, int> Body = new Dictionary<Point, int>();
            /// <summary>
            /// Věc coordinates; as a list it accepts two batteries in the same tile without error.
            /// </summary>
            public List<Point> Baterie = new List<Point>();
            /// <summary>
            /// Věc coordinates of extra-life pickups; levels 4, 8, 10 and 12 have one each.
            /// </summary>
            public List<Point> Životy = new List<Point>();
            /// <summary>
            /// Key positions use Věc units while gates in Mříže use raw tile numbers, so a key and
            /// its gate are given in different scales. Every key colour used here has a gate of the
            /// same colour in the same level (levels 2, 11 and 14).
            /// </summary>
            public Dictionary<Point, Klíč.BarvyKlíčů> Klíče = new Dictionary<Point, Klíč.BarvyKlíčů>();
            /// <summary>
            /// Keyed by raw tile. In all four gates here the tile is the empty cell straight under
            /// a column of wall, e.g. level 11's (23, 13) under the wall at x = 23 in rows 6–12.
            /// </summary>
            public Dictionary<Point, Mříž> Mříže = new Dictionary<Point, Mříž>();
            /// <summary>
            /// Null means the level has no weapon pickup; only level 3 sets it, at Věc(14, 5).
            /// </summary>
            public Point? Zbraň;
            /// <summary>
            /// Null means no parachute pickup; only level 5 sets it, at Věc(18, 3), on top of the
            /// wall block at columns 17–19.
            /// </summary>
            public Point? Padák;
            /// <summary>
            /// A list of pairs rather than a dictionary, so two decorations may share a corner
            /// without an exception. The point is in tile units and may be fractional or negative,
            /// as passed to Obrázek.
            /// </summary>
            public List<KeyValuePair<Point, string>> Dekorace = new List<KeyValuePair<Point, string>>();
        }

        /// <summary>
        /// Sestaví data úrovně 1 až PosledníÚroveň.
        /// </summary>
        private static Data Sestavit(int číslo)
        {
            // Each call runs the level method again, so every caller gets independent collections.
            // To add a level, write its method, add a case here and raise PosledníÚroveň, or the
            // new number will be treated as the ending.
            switch (číslo)
            {
                case 1: return Úroveň1();
                case 2: return Úroveň2();
                case 3: return Úroveň3();
                case 4: return Úroveň4();
                case 5: return Úroveň5();
                case 6: return Úroveň6();
                case 7: return Úroveň7();
                case 8: return Úroveň8();
                case 9: return Úroveň9();
                case 10: return Úroveň10();
                case 11: return Úroveň11();
                case 12: return Úroveň12();
                case 13: return Úroveň13();
                case 14: return Úroveň14();
                case 15: return Úroveň15();
                case 16: return Úroveň16();
                // Reached by 0, negative numbers and anything above 16. The full-level overload
                // sends numbers above 16 to the ending first, so from there only numbers up to 0
                // get here; the load overload sends 17 here as well.
                default: throw new ArgumentOutOfRangeException("číslo", číslo, "Úroveň " + číslo + " neexistuje.");
            }
        }

        /// <summary>
        /// Postava (hráč nebo nepřítel ze vzoru v Pozice) stojící v dlaždici (x, y) na podlaze v dlaždici (x, y + 1).
        /// </summary>
        private static Pozice Stojí(Pozice vzor, int x, int y)
        {
            // Moves the template's Souřadnice to the tile and hands back the same vzor object. For
            // x = 3, y = 9 (level 1's start) the point is (3·šířkaObjektu + 3, 9·výškaObjektu −
            // 5). The −5 lifts the figure slightly above the top edge of its tile while it stands
            // on the floor tile y + 1.
            vzor.Souřadnice = new Point(x * Obrazovky.Úroveň.šířkaObjektu + 3, y * Obrazovky.Úroveň.výškaObjektu - 5);
            return vzor;
        }

        /// <summary>
        /// Předmět (diamant, baterie, život, klíč, zbraň, padák) v dlaždici (x, y).
        /// </summary>
        private static Point Věc(int x, int y)
        {
            // Items sit 2 units in from the tile's corner on both axes, unlike figures (+3, −5).
            // Body, Baterie, Životy and Klíče are keyed by exactly these points, so any code
            // matching a tile to an item has to compute it through Věc with the same tile numbers.
            // For example, Věc(10, 6) gives (10·šířkaObjektu + 2, 6·výškaObjektu + 2).
            return new Point(x * Obrazovky.Úroveň.šířkaObjektu + 2, y * Obrazovky.Úroveň.výškaObjektu + 2);
        }

        /// <summary>
        /// Dekorace s levým horním rohem v dlaždici (x, y).
        /// </summary>
        private static KeyValuePair<Point, string> Obrázek(double x, double y, string název)
        {
            // No scaling happens here: the numbers stay in tiles. Half tiles such as Obrázek(12,
            // 0.5, "velkýMrak") give the point (12, 0.5), and negative rows such as level 11's −1
            // let a tree start above the top row.
            return new KeyValuePair<Point, string>(new Point(x, y), název);
        }

        /// <summary>
        /// Úroveň 1: vězeňské cely – z cely na chodbu, překážky a schod, dveře s cílem (vejít šipkou nahoru)
        /// </summary>
        private static Data Úroveň1()
        {
            // The player starts at tile (3, 9) inside the left cell, on the full wall row 10. The
            // cell's wall at column 5 stops at row 7, which leaves rows 8–9 open into the
            // corridor. The goal (21, 8) is a door entered with the up arrow, and its "cil" image
            // sits one row above at (21, 7). MáZbraň is set to false explicitly because the Data
            // default is true. There are no enemies, and the seven diamonds add up to
            // 1+1+2+1+1+1+1 = 8 points.
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z....Z.................Z",
                    "Z....Z.................Z",
                    "Z....Z.................Z",
                    "Z....Z.................Z",
                    "Z....Z.................Z",
                    "Z....Z.................Z",
                    "Z....Z.................Z",
                    "Z......................Z",
                    "Z.......Z...Z...ZZZZZZZZ",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVV",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 3, 9),
                Cíl = { { new Point(21, 8), true } },
                MáZbraň = false,
                Body = { { Věc(6, 9), 1 }, { Věc(8, 8), 1 }, { Věc(10, 6), 2 }, { Věc(12, 8), 1 }, { Věc(14, 7), 1 }, { Věc(18, 8), 1 }, { Věc(20, 6), 1 } },
                Dekorace =
                {
                    Obrázek(1, 9, "postel"), Obrázek(4, 9, "záchod"), Obrázek(2, 3, "okno"), Obrázek(3, 1, "světlo2"), Obrázek(7, 5, "vězení112"),
                    Obrázek(11, 5, "vězení103"), Obrázek(17, 4, "okno"), Obrázek(22, 1, "kamera10"), Obrázek(6, 1, "kamera00"), Obrázek(21, 7, "cil"),
                },
            };
        }

        /// <summary>
        /// Úroveň 2: chodby věznice – žebříky, modrý klíč a mříž, vězeň dole mimo cestu, dveře s cílem
        /// </summary>
        private static Data Úroveň2()
        {
            // The plan is 13 rows by 28 columns; wall row 6 has its only plain gap at columns
            // 18–19, and the prisoner stands at (18, 11) straight below it. The blue key is given
            // in Věc units at (3, 5), while its gate is the raw tile (14, 4), under the wall
            // column at x = 14 in rows 1–3. The goal (26, 5) is a door, with its image one row
            // above. All seven diamonds are worth 2, 14 in total.
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z.............Z............Z",
                    "Z.............Z............Z",
                    "Z.............Z............Z",
                    "Z.......Ž................Ž.Z",
                    "Z.......ž................ž.Z",
                    "ZZZZZZZZŽZZZZZZZZZ..ZZZZZŽZZ",
                    "Z.......ž...Z............ž.Z",
                    "Z.......Ž...Z............Ž.Z",
                    "Z.......ž...Z............ž.Z",
                    "Z.......Ž...Z............Ž.Z",
                    "Z.......ž...Z............ž.Z",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 2, 11),
                Nepřátelé = { { Stojí(Pozice.Vězeň, 18, 11), Postava.Postavy.Vězeň } },
                Cíl = { { new Point(26, 5), true } },
                MáZbraň = false,
                Body = { { Věc(5, 11), 2 }, { Věc(10, 11), 2 }, { Věc(1, 5), 2 }, { Věc(11, 5), 2 }, { Věc(16, 5), 2 }, { Věc(19, 3), 2 }, { Věc(22, 5), 2 } },
                Klíče = { { Věc(3, 5), Klíč.BarvyKlíčů.Modrý } },
                Mříže = { { new Point(14, 4), new Mříž(Klíč.BarvyKlíčů.Modrý) } },
                Dekorace =
                {
                    Obrázek(3, 8, "okno"), Obrázek(5, 7, "světlo1"), Obrázek(10, 7, "kamera00"), Obrázek(2, 2, "vězení110"), Obrázek(9, 2, "vězení101"),
                    Obrázek(16, 2, "vězení113"), Obrázek(21, 2, "okno"), Obrázek(20, 10, "lavicka"), Obrázek(15, 9, "regál"), Obrázek(26, 4, "cil"),
                },
            };
        }

        /// <summary>
        /// Úroveň 3: strážnice – střílna nad chodbou, fén na stole, policajt za průrvou, dotykem u východu
        /// </summary>
        private static Data Úroveň3()
        {
            // MáZbraň is false here while Zbraň places the weapon pickup at Věc(14, 5), so the
            // player gains the weapon during this level and level 4 onward start with it by
            // default. The turret sits at tile (6, 7), under the wall block spanning columns 4–8.
            // The policeman stands at (25, 5) on wall row 6. The goal (28, 5) is taken by touch,
            // and the "exit03" image is placed at (27, 3).
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z...ZZZZZ...ZZZZZZ...........Z",
                    "Z...ZZZZZ...ZZZZZZ...........Z",
                    "Z...ZZZZZ...ZZZZZZ...........Z",
                    "Z...ZZZZZ.Ž..................Z",
                    "Z...ZZZZZ.ž..................Z",
                    "Z...ZZZZZ.ŽZZZZZZZZ..ZZZZZZZZZ",
                    "Z.........ž..................Z",
                    "Z.........Ž..................Z",
                    "Z.........ž..................Z",
                    "Z.........Ž..................Z",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 2, 10),
                Nepřátelé = { { Stojí(Pozice.Policajt, 25, 5), Postava.Postavy.Policajt } },
                Cíl = { { new Point(28, 5), false } },
                Střílny = { new Pozice(new Point(1, 1), Pozice.Druhy.Střílna, new Point(6, 7), true, 0, 0) },
                MáZbraň = false,
                Zbraň = Věc(14, 5),
                Baterie = { Věc(18, 5) },
                Body = { { Věc(3, 10), 2 }, { Věc(8, 10), 2 }, { Věc(15, 10), 5 }, { Věc(20, 3), 5 }, { Věc(27, 5), 5 } },
                Dekorace =
                {
                    Obrázek(1, 1, "světlo3"), Obrázek(13, 4, "regál"), Obrázek(16, 4, "lavicka"), Obrázek(22, 1, "kamera10"), Obrázek(12, 8, "okno"),
                    Obrázek(18, 8, "ventilace0"), Obrázek(24, 7, "vězení100"), Obrázek(27, 3, "exit03"),
                },
            };
        }

        /// <summary>
        /// Úroveň 4: střechy věznice pod nebem – štíty a nože, tlustý policajt za mezerou, dotykem za komínem
        /// </summary>
        private static Data Úroveň4()
        {
            // This is the first level that leaves MáZbraň at its default true. Plan rows 0–5 are
            // empty and styled N throughout. The ground has two gaps, at columns 14–15 and 28–29,
            // in rows 7–10, each ending in NN on row 10. The fat policeman waits at (18, 6)
            // between them. The goal (33, 6) is the last column and is taken by touch. The clouds
            // use fractional rows (0.5, 1.5).
            return new Data
            {
                Plán = new[]
                {
                    "..................................",
                    "..................................",
                    "..................................",
                    "..................................",
                    "..................................",
                    "..................................",
                    ".....jJZLlNN.........jJZLl.....Z..",
                    "ZZZZZZZZZZZZZZ..ZZZZZZZZZZZZ..ZZZZ",
                    "ZZZZZZZZZZZZZZ..ZZZZZZZZZZZZ..ZZZZ",
                    "ZZZZZZZZZZZZZZ..ZZZZZZZZZZZZ..ZZZZ",
                    "ZZZZZZZZZZZZZZNNZZZZZZZZZZZZNNZZZZ",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNVVVVVNNNNNNNNNNNVVVVVNNNNNVNN",
                    "VVVVVVVVVVVVVVNNVVVVVVVVVVVVNNVVVV",
                    "VVVVVVVVVVVVVVNNVVVVVVVVVVVVNNVVVV",
                    "VVVVVVVVVVVVVVNNVVVVVVVVVVVVNNVVVV",
                    "VVVVVVVVVVVVVVNNVVVVVVVVVVVVNNVVVV",
                    "VVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVVV",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 1, 6),
                Nepřátelé = { { Stojí(Pozice.TlustýPolicajt, 18, 6), Postava.Postavy.TlustýPolicajt } },
                Cíl = { { new Point(33, 6), false } },
                Baterie = { Věc(3, 6), Věc(7, 5), Věc(12, 6), Věc(12, 4) },
                Životy = { Věc(31, 5) },
                Body = { { Věc(5, 4), 5 }, { Věc(9, 4), 5 }, { Věc(11, 4), 2 }, { Věc(15, 4), 5 }, { Věc(23, 4), 5 }, { Věc(29, 4), 5 } },
                Dekorace =
                {
                    Obrázek(2, 1, "malýMrak"), Obrázek(12, 0.5, "velkýMrak"), Obrázek(26, 1.5, "malýMrak"), Obrázek(2, 8, "okno"), Obrázek(9, 8, "okno"),
                    Obrázek(18, 8, "okno"), Obrázek(24, 8, "okno"), Obrázek(13, 6, "kamera01"), Obrázek(27, 6, "ventilace1"),
                },
            };
        }

        /// <summary>
        /// Úroveň 5: dvůr a zdi věznice – policajt za příkopem, žebřík na zeď, padák na zdi, dotykem venku
        /// </summary>
        private static Data Úroveň5()
        {
            // The ladder column at x = 16 runs from row 2 down to row 10 and leads onto the wall
            // block at columns 17–19. The parachute pickup lies on that block at Věc(18, 3), yet
            // MáPadák stays false in this level's data. Row 11 has NN at columns 9–10, matched by
            // NN in the style. The goal (33, 10) is taken by touch at the far end, past the
            // structure on row 10.
            return new Data
            {
                Plán = new[]
                {
                    "..................................",
                    "..................................",
                    "Z...............Ž.................",
                    "Z...............ž.................",
                    "ZZZ.............ŽZZZ..............",
                    "ZZZ.............žZZZ..............",
                    "ZZZ.............ŽZZZ..............",
                    "ZZZ.............žZZZ..............",
                    "ZZZ.............ŽZZZ..............",
                    "ZZZ.............žZZZ..............",
                    "ZZZ.............ŽZZZ......jJZLl...",
                    "ZZZZZZZZZNNZZZZZZZZZZZZZZZZZZZZZZZ",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "VNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "VNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "VVVNNNNNNNNNNNNNNVVVNNNNNNNNNNNNNN",
                    "VVVNNNNNNNNNNNNNNVVVNNNNNNNNNNNNNN",
                    "VVVNNNNNNNNNNNNNNVVVNNNNNNNNNNNNNN",
                    "VVVNNNNNNNNNNNNNNVVVNNNNNNNNNNNNNN",
                    "VVVNNNNNNNNNNNNNNVVVNNNNNNNNNNNNNN",
                    "VVVNNNNNNNNNNNNNNVVVNNNNNNNNNNNNNN",
                    "VVVNNNNNNNNNNNNNNVVVNNNNNNPPPPPNNN",
                    "VVVPPPPPPNNPPPPPPVVVPPPPPPPPPPPPPP",
                    "VVVPPPPPPPPPPPPPPVVVPPPPPPPPPPPPPP",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 4, 10),
                Nepřátelé = { { Stojí(Pozice.Policajt, 13, 10), Postava.Postavy.Policajt } },
                Cíl = { { new Point(33, 10), false } },
                Padák = Věc(18, 3),
                Baterie = { Věc(6, 10), Věc(7, 8), Věc(8, 10) },
                Body = { { Věc(9, 8), 5 }, { Věc(12, 10), 5 }, { Věc(16, 1), 10 }, { Věc(22, 10), 5 }, { Věc(28, 8), 5 }, { Věc(31, 10), 5 } },
                Dekorace =
                {
                    Obrázek(1, 5, "okno"), Obrázek(1, 8, "okno"), Obrázek(4, 0.5, "malýMrak"), Obrázek(11, 1, "velkýMrak"), Obrázek(24, 0.5, "velkýMrak"),
                    Obrázek(30, 3, "malýMrak"), Obrázek(17, 4, "světlo1"), Obrázek(19, 6, "kamera01"), Obrázek(22, 10, "kámen30"), Obrázek(32, 10, "kámen0"),
                },
            };
        }

        /// <summary>
        /// Úroveň 6: podzemí s vodou – krápník nad cestou, jezírka, těžkooděnec za vodou, dotykem u starého východu
        /// </summary>
        private static Data Úroveň6()
        {
            // Styl is P in every cell. The turret at (12, 7) hangs under the wall column at x = 12
            // in rows 1–6, above the walkway the player follows from the start (2, 9). Rows 10–11
            // hold "1" over "0" at columns 6–8 and 18–19. The heavy-armoured enemy stands at (25,
            // 9) before the touch goal (30, 9). There are five batteries and five diamonds worth
            // 27 in total.
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z...........Z..................Z",
                    "Z...........Z..................Z",
                    "Z...........Z..................Z",
                    "Z...........Z..................Z",
                    "Z...........Z..................Z",
                    "Z...........Z..................Z",
                    "Z..............................Z",
                    "Z..............................Z",
                    "Z..............................Z",
                    "ZZZZZZ111ZZZZZZZZZ11ZZZZZZZZZZZZ",
                    "ZZZZZZ000ZZZZZZZZZ00ZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 2, 9),
                Nepřátelé = { { Stojí(Pozice.Těžkooděnec, 25, 9), Postava.Postavy.Těžkooděnec } },
                Cíl = { { new Point(30, 9), false } },
                Střílny = { new Pozice(new Point(1, 1), Pozice.Druhy.Střílna, new Point(12, 7), true, 0, 0) },
                Baterie = { Věc(3, 7), Věc(4, 9), Věc(10, 9), Věc(14, 9), Věc(16, 9) },
                Body = { { Věc(7, 7), 5 }, { Věc(10, 7), 2 }, { Věc(15, 7), 5 }, { Věc(19, 7), 10 }, { Věc(28, 9), 5 } },
                Dekorace =
                {
                    Obrázek(2, 6, "pochodeň"), Obrázek(9, 6, "lucerna"), Obrázek(15, 5, "pochodeň"), Obrázek(22, 6, "pochodeň"), Obrázek(4, 9, "kámen20"),
                    Obrázek(21, 7, "podpěra3"), Obrázek(29, 7, "starýExit"),
                },
            };
        }

        /// <summary>
        /// Úroveň 7: podzemní chodby – žebřík na římsu, šachtou (portál) do horní jeskyně, vězeň za nožovou jámou, dolů k cíli
        /// </summary>
        private static Data Úroveň7()
        {
            // The only portal here is one-way, from (10, 11) in the lower left cave to (17, 5) in
            // the upper right cave, and no entry leads back. Its "šachta" and "schodyNahoru"
            // images sit one row above each end. The ladder at x = 26 passes through wall rows 6–7
            // and connects the upper right cave with the lower room that holds the touch goal (17,
            // 11). The prisoner stands at (23, 5) in the upper cave.
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z...........ZZZZ.............Z",
                    "Z...........ZZZZ.............Z",
                    "Z...........ZZZZ.............Z",
                    "Z...........ZZZZ..........Ž..Z",
                    "Z....Ž......ZZZZ..........ž..Z",
                    "Z....ž......ZZZZZZNNZZZZZZŽZZZ",
                    "Z....ŽZZZZZZZZZZZZZZZZZZZZžZZZ",
                    "Z....ž......ZZZZ..........Ž..Z",
                    "Z....Ž......ZZZZ..........ž..Z",
                    "Z....ž......ZZZZ..........Ž..Z",
                    "Z....Ž......ZZZZ..........ž..Z",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 2, 11),
                Nepřátelé = { { Stojí(Pozice.Vězeň, 23, 5), Postava.Postavy.Vězeň } },
                Cíl = { { new Point(17, 11), false } },
                Portály = { { new Point(10, 11), new Point(17, 5) } },
                Baterie = { Věc(8, 6), Věc(10, 6), Věc(11, 6), Věc(3, 11) },
                Body = { { Věc(7, 6), 10 }, { Věc(9, 4), 10 }, { Věc(1, 11), 5 }, { Věc(21, 3), 10 }, { Věc(28, 5), 5 }, { Věc(22, 11), 10 } },
                Dekorace =
                {
                    Obrázek(10, 10, "šachta"), Obrázek(17, 4, "schodyNahoru"), Obrázek(2, 9, "pochodeň"), Obrázek(8, 3, "lucerna"), Obrázek(20, 2, "pochodeň"),
                    Obrázek(22, 9, "lucerna"), Obrázek(16, 10, "starýExit"), Obrázek(7, 10, "kámen45"),
                },
            };
        }

        /// <summary>
        /// Úroveň 8: podzemní jezera – šikmé břehy pod hladinou, oblouk pod ostrovem, krápník nad vodou, dotykem na konci
        /// </summary>
        private static Data Úroveň8()
        {
            // There are no enemies; danger comes from two turrets at (14, 4) and (25, 4). Each
            // hangs under the wall row above and is blocked by no walkway. The two turrets differ
            // in position and in the fifth Pozice argument (10 against 0). Row 2 uses the letters
            // F f t T, and row 10 mixes digits 0–9. The extra life Věc(18, 6) and the 20-point
            // diamond Věc(24, 6) lie above the water rows.
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z.........ZZZZZZZZZFftTZZZZZ.....Z",
                    "Z..........ZZZZZZZZ....ZZZZ......Z",
                    "Z.................Z.......Z......Z",
                    "Z................................Z",
                    "Z................................Z",
                    "Z................................Z",
                    "Z.....................jJZLl......Z",
                    "ZZZZZ111ZZZZZ111ZZZZ111ZZZZZ111ZZZ",
                    "ZZZZZ450ZZZZZ0003298000ZZZZZ067ZZZ",
                    "ZZZZZZZ0ZZZZZ00ZZZZZZ00ZZZZZ0ZZZZZ",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 2, 8),
                Cíl = { { new Point(32, 8), false } },
                Střílny =
                {
                    new Pozice(new Point(1, 1), Pozice.Druhy.Střílna, new Point(14, 4), true, 10, 0),
                    new Pozice(new Point(1, 1), Pozice.Druhy.Střílna, new Point(25, 4), true, 0, 0),
                },
                Body = { { Věc(6, 6), 10 }, { Věc(10, 8), 5 }, { Věc(14, 6), 10 }, { Věc(18, 8), 5 }, { Věc(21, 6), 10 }, { Věc(24, 6), 20 }, { Věc(30, 6), 10 } },
                Životy = { Věc(18, 6) },
                Dekorace =
                {
                    Obrázek(2, 6, "lucerna"), Obrázek(9, 5, "pochodeň"), Obrázek(17, 5, "podpěra3"), Obrázek(25, 5, "pochodeň"), Obrázek(31, 6, "starýExit"),
                    Obrázek(12, 8, "kámen10"), Obrázek(29, 8, "kámen60"),
                },
            };
        }

        /// <summary>
        /// Úroveň 9: les – kopce, medvěd za potokem, stromy a houby, dotykem na kraji lesa
        /// </summary>
        private static Data Úroveň9()
        {
            // The style is L above and P below. On row 8 the P cells repeat the plan's "jJZZZLl"
            // (columns 7–13) and "jJLl" (columns 22–25), so the style follows the solid cells. Row
            // 9–10 "11"/"00" at columns 18–19 is the only break in the ground. The bear stands at
            // (28, 8), and the touch goal (33, 8) is the last column of the 34-column plan. The
            // trees start at row 2 or 3 and at x = 0.
            return new Data
            {
                Plán = new[]
                {
                    "..................................",
                    "..................................",
                    "..................................",
                    "..................................",
                    "..................................",
                    "..................................",
                    "..................................",
                    "..................................",
                    ".......jJZZZLl........jJLl........",
                    "ZZZZZZZZZZZZZZZZZZ11ZZZZZZZZZZZZZZ",
                    "ZZZZZZZZZZZZZZZZZZ00ZZZZZZZZZZZZZZ",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "LLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL",
                    "LLLLLLLPPPPPPPLLLLLLLLPPPPLLLLLLLL",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 1, 8),
                Nepřátelé = { { Stojí(Pozice.Medvěd, 28, 8), Postava.Postavy.Medvěd } },
                Cíl = { { new Point(33, 8), false } },
                Baterie = { Věc(5, 8), Věc(10, 7), Věc(11, 5), Věc(15, 8) },
                Body = { { Věc(3, 6), 10 }, { Věc(10, 5), 20 }, { Věc(13, 8), 5 }, { Věc(18, 6), 20 }, { Věc(23, 5), 10 }, { Věc(31, 8), 20 } },
                Dekorace =
                {
                    Obrázek(0, 3, "smrk"), Obrázek(4, 3, "bříza"), Obrázek(9, 2, "borovice"), Obrázek(15, 3, "smrk"), Obrázek(21, 3, "bříza"),
                    Obrázek(27, 3, "smrk"), Obrázek(31, 3, "borovice"), Obrázek(6, 8, "hřib"), Obrázek(16, 8, "muchomurka"), Obrázek(29, 8, "hřib"),
                },
            };
        }

        /// <summary>
        /// Úroveň 10: kraj lesa pod nebem – schody na skálu, myslivec za roklí s vodou, život nad skálou, dotykem dole
        /// </summary>
        private static Data Úroveň10()
        {
            // The style switches from L to N at column 16 in the sky rows, and P repeats the
            // plan's wall cells on rows 7–8: columns 11–17 and 20–29 on row 7, with NN in the gap
            // at 18–19. The hunter stands at (25, 6) on top of that rock. The extra life at
            // Věc(14, 4) lies above it. The touch goal (35, 8) is the last column of the 36-column
            // plan.
            return new Data
            {
                Plán = new[]
                {
                    "....................................",
                    "....................................",
                    "....................................",
                    "....................................",
                    "....................................",
                    "....................................",
                    "....................................",
                    "...........ZZZZZZZ..ZZZZZZZZZZ......",
                    "..........ZZZZZZZZ..ZZZZZZZZZZZ.....",
                    "ZZZZZZZZZZZZZZZZZZ11ZZZZZZZZZZZZZZZZ",
                    "ZZZZZZZZZZZZZZZZZZ00ZZZZZZZZZZZZZZZZ",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "LLLLLLLLLLLLLLLLNNNNNNNNNNNNNNNNNNNN",
                    "LLLLLLLLLLLLLLLLNNNNNNNNNNNNNNNNNNNN",
                    "LLLLLLLLLLLLLLLLNNNNNNNNNNNNNNNNNNNN",
                    "LLLLLLLLLLLLLLLLNNNNNNNNNNNNNNNNNNNN",
                    "LLLLLLLLLLLLLLLLNNNNNNNNNNNNNNNNNNNN",
                    "LLLLLLLLLLLLLLLLNNNNNNNNNNNNNNNNNNNN",
                    "LLLLLLLLLLLLLLLLNNNNNNNNNNNNNNNNNNNN",
                    "LLLLLLLLLLLPPPPPPPNNPPPPPPPPPPNNNNNN",
                    "LLLLLLLLLLPPPPPPPPNNPPPPPPPPPPPNNNNN",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 1, 8),
                Nepřátelé = { { Stojí(Pozice.Myslivec, 25, 6), Postava.Postavy.Myslivec } },
                Cíl = { { new Point(35, 8), false } },
                Baterie = { Věc(4, 8), Věc(7, 8), Věc(12, 6), Věc(15, 6), Věc(16, 6) },
                Životy = { Věc(14, 4) },
                Body = { { Věc(2, 6), 10 }, { Věc(9, 8), 5 }, { Věc(18, 4), 20 }, { Věc(22, 6), 10 }, { Věc(28, 6), 10 }, { Věc(33, 8), 20 } },
                Dekorace =
                {
                    Obrázek(0, 3, "borovice"), Obrázek(3, 3, "smrk"), Obrázek(7, 3, "bříza"), Obrázek(12, 1, "smrk"), Obrázek(5, 8, "muchomurka"),
                    Obrázek(8, 8, "hřib"), Obrázek(18, 1, "malýMrak"), Obrázek(24, 0.5, "velkýMrak"), Obrázek(31, 2, "malýMrak"), Obrázek(27, 6, "kámen15"),
                    Obrázek(33, 8, "kámen0"),
                },
            };
        }

        /// <summary>
        /// Úroveň 11: jeskyně pod lesem – dlouhý žebřík dolů, medvěd na římse, zelený klíč a mříž, žebříkem nahoru k cíli
        /// </summary>
        private static Data Úroveň11()
        {
            // Sixteen rows, the tallest plan here. The player starts on the surface at (2, 3) and
            // the touch goal (30, 3) is on the surface too; the ladders at x = 6 and x = 27 cross
            // wall rows 4–5 down into the cave. The green key is at Věc(21, 9), beyond the bear
            // standing at (18, 9) on the ledge of row 10. The green gate (23, 13) closes the gap
            // under the wall column at x = 23. The trees use y = −1.
            return new Data
            {
                Plán = new[]
                {
                    "..............ZZZZ..............",
                    "..............ZZZZ..............",
                    "......Ž.......ZZZZ.........Ž....",
                    "......ž.......ZZZZ.........ž....",
                    "ZZZZZZŽZZZZZZZZZZZZZZZZZZZZŽZZZZ",
                    "ZZZZZZžZZZZZZZZZZZZZZZZZZZZžZZZZ",
                    "Z.....Ž.....Z..........Z...Ž...Z",
                    "Z.....ž.....Z..........Z...ž...Z",
                    "Z.....Ž.....Ž..........Z...Ž...Z",
                    "Z.....ž.....ž..........Z...ž...Z",
                    "Z.....Ž.....ŽZZ.ZZZZZZ.Z...Ž...Z",
                    "Z.....ž.....ž..........Z...ž...Z",
                    "Z.....Ž.....Ž..........Z...Ž...Z",
                    "Z.....ž.....ž..............ž...Z",
                    "Z.....Ž.....Ž..............Ž...Z",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "LLLLLLLLLLLLLLPPPPLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLPPPPLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLPPPPLLLLLLLLLLLLLL",
                    "LLLLLLLLLLLLLLPPPPLLLLLLLLLLLLLL",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 2, 3),
                Nepřátelé = { { Stojí(Pozice.Medvěd, 18, 9), Postava.Postavy.Medvěd } },
                Cíl = { { new Point(30, 3), false } },
                Baterie = { Věc(3, 14), Věc(4, 14), Věc(9, 14), Věc(10, 14) },
                Klíče = { { Věc(21, 9), Klíč.BarvyKlíčů.Zelený } },
                Mříže = { { new Point(23, 13), new Mříž(Klíč.BarvyKlíčů.Zelený) } },
                Body = { { Věc(1, 3), 10 }, { Věc(2, 12), 20 }, { Věc(8, 9), 10 }, { Věc(13, 9), 10 }, { Věc(19, 7), 20 }, { Věc(17, 14), 10 }, { Věc(25, 14), 20 } },
                Dekorace =
                {
                    Obrázek(0, -1, "smrk"), Obrázek(9, -1, "borovice"), Obrázek(20, -1, "bříza"), Obrázek(29, -1, "smrk"), Obrázek(3, 3, "hřib"),
                    Obrázek(24, 3, "muchomurka"), Obrázek(2, 11, "pochodeň"), Obrázek(9, 11, "lucerna"), Obrázek(17, 6, "lucerna"), Obrázek(25, 8, "pochodeň"),
                    Obrázek(14, 11, "podpěra3"),
                },
            };
        }

        /// <summary>
        /// Úroveň 12: nebe – pád s padákem na první ostrov, skoky po ostrovech nad vodou, dotykem na posledním
        /// </summary>
        private static Data Úroveň12()
        {
            // The start is built from Pozice.Druhy.Pád at tile (2, 1), and unlike every other
            // level, tile (2, 2) below it is empty. This is the only level that sets MáPadák to
            // true. There are no enemies. Rows 12–13 are full rows of "1" and "0" across all 36
            // columns. The touch goal (34, 5) stands on the last island, whose wall spans columns
            // 32–35 on rows 6–7. The extra life lies at Věc(24, 5).
            return new Data
            {
                Plán = new[]
                {
                    "....................................",
                    "....................................",
                    "....................................",
                    "....................................",
                    "....................................",
                    "....................................",
                    ".ZZZZZZ........ZZZ..............ZZZZ",
                    ".ZZZZZZ..ZZZZ..ZZZ........ZZZZ..ZZZZ",
                    ".........ZZZZ.......ZZZZ..ZZZZ......",
                    "....................ZZZZ............",
                    "....................................",
                    "....................................",
                    "111111111111111111111111111111111111",
                    "000000000000000000000000000000000000",
                },
                Styl = new[]
                {
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NPPPPPPNNNNNNNNPPPNNNNNNNNNNNNNNPPPP",
                    "NPPPPPPNNPPPPNNPPPNNNNNNNNPPPPNNPPPP",
                    "NNNNNNNNNPPPPNNNNNNNPPPPNNPPPPNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNPPPPNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                    "PPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPPP",
                },
                Start = Stojí(new Pozice(new Point(3, 12), Pozice.Druhy.Pád), 2, 1),
                MáPadák = true,
                Cíl = { { new Point(34, 5), false } },
                Životy = { Věc(24, 5) },
                Body = { { Věc(4, 3), 10 }, { Věc(8, 4), 20 }, { Věc(14, 3), 20 }, { Věc(18, 4), 10 }, { Věc(21, 6), 20 }, { Věc(30, 3), 20 }, { Věc(33, 5), 10 } },
                Dekorace =
                {
                    Obrázek(3, 0.5, "velkýMrak"), Obrázek(11, 2, "malýMrak"), Obrázek(19, 0.2, "velkýMrak"), Obrázek(27, 2.5, "malýMrak"), Obrázek(31, 0.5, "malýMrak"),
                    Obrázek(7, 10, "velkýMrak"), Obrázek(24, 9.5, "malýMrak"), Obrázek(2, 3, "bříza"), Obrázek(27, 6, "hřib"),
                },
            };
        }

        /// <summary>
        /// Úroveň 13: laboratoř – lasery, kyselina, střílna ve stropě, robot za kyselinou, dotykem na konci
        /// </summary>
        private static Data Úroveň13()
        {
            // Styl is A in every cell, as in levels 14–16. The turret at (14, 5) hangs under the
            // wall column at x = 14 in rows 1–4, next to the ladder at x = 16. Rows 10–11 break
            // the floor with "1"/"0" at columns 9–10 and 21–22. The robot at (26, 9) stands
            // between the second break and the touch goal (30, 9). There are six batteries.
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z.............Z................Z",
                    "Z.............Z................Z",
                    "Z.............Z................Z",
                    "Z.............Z.Ž..............Z",
                    "Z...............ž..............Z",
                    "Z...............ŽZZZ...........Z",
                    "Z...............ž..............Z",
                    "Z...............Ž..............Z",
                    "Z....NN.........ž..............Z",
                    "ZZZZZZZZZ11ZZZZZZZZZZ11ZZZZZZZZZ",
                    "ZZZZZZZZZ00ZZZZZZZZZZ00ZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 2, 9),
                Nepřátelé = { { Stojí(Pozice.Robot, 26, 9), Postava.Postavy.Robot } },
                Cíl = { { new Point(30, 9), false } },
                Střílny = { new Pozice(new Point(1, 1), Pozice.Druhy.Střílna, new Point(14, 5), true, 0, 0) },
                Baterie = { Věc(3, 9), Věc(8, 9), Věc(12, 9), Věc(18, 5), Věc(19, 5), Věc(19, 9) },
                Body = { { Věc(6, 7), 10 }, { Věc(9, 7), 20 }, { Věc(15, 9), 10 }, { Věc(17, 5), 20 }, { Věc(22, 7), 20 }, { Věc(28, 9), 10 } },
                Dekorace =
                {
                    Obrázek(2, 8, "počítač"), Obrázek(11, 8, "pracoviště"), Obrázek(1, 1, "kamera11"), Obrázek(5, 2, "ventilace0"), Obrázek(8, 1, "světlo2"),
                    Obrázek(17, 5, "zábradlí"), Obrázek(24, 8, "pracoviště"), Obrázek(20, 1, "světlo3"), Obrázek(29, 2, "ventilace0"), Obrázek(30, 1, "kamera01"),
                },
            };
        }

        /// <summary>
        /// Úroveň 14: laboratoř se zamčenými dveřmi – červený klíč a mříž, tlustý policajt za kyselinou,
        /// žlutý klíč, průchodem (portál) do horní místnosti, žlutá mříž, dveře s cílem
        /// </summary>
        private static Data Úroveň14()
        {
            // The two portals form a pair: (13, 12) leads to (24, 5), and (23, 5) leads back to
            // (12, 12). Each arrival tile is one tile beside, not on, the other entrance. The red
            // key at Věc(7, 6) opens the gate at (11, 11) under the wall at x = 11. The yellow key
            // at Věc(21, 6), past the fat policeman at (19, 12), opens the gate at (28, 4) under
            // the wall at x = 28 and gives access to the door goal (32, 5).
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z..........Z..........Z.....Z....Z",
                    "Z..........Z..........Z.....Z....Z",
                    "Z..........Z..........Z.....Z....Z",
                    "Z..........Z..........Z..........Z",
                    "Z..Ž.......Z......Ž...Z..........Z",
                    "Z..ž.......Z......ž...ZZZZZZZZZZZZ",
                    "Z..ŽZZZZZ..Z......ŽZZZZZZZZZZZZZZZ",
                    "Z..ž.......Z......ž...ZZZZZZZZZZZZ",
                    "Z..Ž.......Z......Ž...ZZZZZZZZZZZZ",
                    "Z..ž.......Z......ž...ZZZZZZZZZZZZ",
                    "Z..Ž..............Ž...ZZZZZZZZZZZZ",
                    "Z..ž.NN...........ž...ZZZZZZZZZZZZ",
                    "ZZZZZZZZZZZZZZZ1ZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 1, 12),
                Nepřátelé = { { Stojí(Pozice.TlustýPolicajt, 19, 12), Postava.Postavy.TlustýPolicajt } },
                Cíl = { { new Point(32, 5), true } },
                Portály = { { new Point(13, 12), new Point(24, 5) }, { new Point(23, 5), new Point(12, 12) } },
                Baterie = { Věc(2, 12), Věc(5, 6), Věc(8, 12), Věc(9, 12) },
                Klíče = { { Věc(7, 6), Klíč.BarvyKlíčů.Červený }, { Věc(21, 6), Klíč.BarvyKlíčů.Žlutý } },
                Mříže = { { new Point(11, 11), new Mříž(Klíč.BarvyKlíčů.Červený) }, { new Point(28, 4), new Mříž(Klíč.BarvyKlíčů.Žlutý) } },
                Body = { { Věc(4, 6), 10 }, { Věc(6, 10), 20 }, { Věc(12, 12), 10 }, { Věc(20, 6), 20 }, { Věc(26, 5), 10 }, { Věc(30, 5), 20 } },
                Dekorace =
                {
                    Obrázek(13, 11, "průchodČ"), Obrázek(24, 4, "průchodČ"), Obrázek(32, 4, "průchodZ"), Obrázek(8, 11, "počítač"), Obrázek(4, 6, "zábradlí"),
                    Obrázek(19, 6, "zábradlí"), Obrázek(1, 1, "kamera10"), Obrázek(16, 1, "světlo3"), Obrázek(25, 1, "ventilace0"), Obrázek(17, 11, "pracoviště"),
                },
            };
        }

        /// <summary>
        /// Úroveň 15: laboratoř hlídaná roboty – tři úseky za kyselinou (robot, těžkooděnec, robot), baterie v každém úseku
        /// </summary>
        private static Data Úroveň15()
        {
            // Three enemies occupy the dictionary: robots at (16, 10) and (34, 10) and a
            // heavy-armoured enemy at (25, 10). Each stands beyond a "11"/"00" break at columns
            // 10–11, 20–21 and 29–30. The only turret, at (24, 5), hangs under the wall column at
            // x = 24 and has 15 as its fifth Pozice argument. Sixteen batteries are spread across
            // the sections, and the single 50-point diamond is at Věc(33, 6). The touch goal is
            // (36, 10).
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z.......................Z............Z",
                    "Z.......................Z............Z",
                    "Z.......................Z............Z",
                    "Z.Ž.....................Z............Z",
                    "Z.ž..........Ž.................Ž.....Z",
                    "Z.ŽZZZZZ.....ž.................ž.....Z",
                    "Z.ž..........ŽZZZ..............ŽZZZ..Z",
                    "Z.Ž..........ž.................ž.....Z",
                    "Z.ž..........Ž.................Ž.....Z",
                    "Z.Ž..NN......ž.................ž.....Z",
                    "ZZZZZZZZZZ11ZZZZZZZZ11ZZZZZZZ11ZZZZZZZ",
                    "ZZZZZZZZZZ00ZZZZZZZZ00ZZZZZZZ00ZZZZZZZ",
                },
                Styl = new[]
                {
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 3, 10),
                Nepřátelé =
                {
                    { Stojí(Pozice.Robot, 16, 10), Postava.Postavy.Robot },
                    { Stojí(Pozice.Těžkooděnec, 25, 10), Postava.Postavy.Těžkooděnec },
                    { Stojí(Pozice.Robot, 34, 10), Postava.Postavy.Robot },
                },
                Cíl = { { new Point(36, 10), false } },
                Střílny = { new Pozice(new Point(1, 1), Pozice.Druhy.Střílna, new Point(24, 5), true, 15, 0) },
                Baterie =
                {
                    Věc(1, 10), Věc(4, 5), Věc(6, 5), Věc(7, 5), Věc(8, 10), Věc(9, 10),
                    Věc(12, 10), Věc(15, 6), Věc(16, 6), Věc(18, 10), Věc(19, 10),
                    Věc(22, 10), Věc(23, 10), Věc(26, 10), Věc(27, 10), Věc(28, 10),
                },
                Body = { { Věc(5, 8), 10 }, { Věc(10, 8), 20 }, { Věc(14, 6), 20 }, { Věc(20, 8), 10 }, { Věc(25, 8), 20 }, { Věc(33, 6), 50 }, { Věc(35, 10), 10 } },
                Dekorace =
                {
                    Obrázek(3, 5, "zábradlí"), Obrázek(14, 6, "zábradlí"), Obrázek(32, 6, "zábradlí"), Obrázek(1, 1, "kamera11"), Obrázek(8, 8, "počítač"),
                    Obrázek(17, 9, "pracoviště"), Obrázek(12, 1, "světlo2"), Obrázek(21, 2, "ventilace0"), Obrázek(27, 9, "počítač"), Obrázek(30, 1, "světlo3"),
                    Obrázek(36, 1, "kamera01"),
                },
            };
        }

        /// <summary>
        /// Úroveň 16: hangár laboratoře s lodí – žebřík na lávku, střílna nad lávkou, robot za mezerou, dveře lodi (cíl, pak závěr)
        /// </summary>
        private static Data Úroveň16()
        {
            // The last numbered level; the next number, 17, makes the full-level overload return
            // the ending instead. The ladder at x = 5 climbs through wall row 7 to the walkway,
            // where the robot stands at (26, 6) beyond the gap at columns 17–18. The turret (12,
            // 4) hangs under the wall column at x = 12 in rows 1–3. The goal (34, 6) is a door,
            // with the "průchodM" image one row above it. The "loď" image is placed at (20, 0.5).
            return new Data
            {
                Plán = new[]
                {
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                    "Z...........Z......................Z",
                    "Z...........Z......................Z",
                    "Z...........Z......................Z",
                    "Z..................................Z",
                    "Z....Ž.............................Z",
                    "Z....ž.............................Z",
                    "Z....ŽZZZZZZZZZZZ..ZZZZZZZZZZZZZZZZZ",
                    "Z....ž.............................Z",
                    "Z....Ž.............................Z",
                    "Z....ž.............................Z",
                    "Z....Ž.............................Z",
                    "Z....ž...NN.............NN.........Z",
                    "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ",
                },
                Styl = new[]
                {
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                    "AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA",
                },
                Start = Stojí(new Pozice(new Point(3, 12)), 2, 12),
                Nepřátelé = { { Stojí(Pozice.Robot, 26, 6), Postava.Postavy.Robot } },
                Cíl = { { new Point(34, 6), true } },
                Střílny = { new Pozice(new Point(1, 1), Pozice.Druhy.Střílna, new Point(12, 4), true, 0, 0) },
                Baterie = { Věc(3, 12), Věc(7, 12), Věc(13, 12), Věc(8, 6), Věc(10, 6), Věc(15, 6) },
                Body = { { Věc(11, 10), 20 }, { Věc(17, 4), 50 }, { Věc(22, 6), 20 }, { Věc(30, 6), 20 }, { Věc(33, 6), 50 }, { Věc(27, 12), 10 } },
                Dekorace =
                {
                    Obrázek(20, 0.5, "loď"), Obrázek(34, 5, "průchodM"), Obrázek(6, 6, "zábradlí"), Obrázek(19, 6, "zábradlí"), Obrázek(2, 11, "pracoviště"),
                    Obrázek(15, 11, "počítač"), Obrázek(30, 11, "pracoviště"), Obrázek(1, 1, "kamera11"), Obrázek(8, 1, "světlo3"), Obrázek(34, 1, "kamera01"),
                    Obrázek(17, 9, "ventilace0"),
                },
            };
        }
    }
}
