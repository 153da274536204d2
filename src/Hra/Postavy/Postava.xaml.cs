/*
 * Builds and draws animated figures for several character types. Typy lists the image codes a type
 * uses, and Vektor turns each code into a new vector control. These codes are also the keys that
 * Vykreslit reads from the bitmap dictionary it is given, so that dictionary needs an entry for
 * every code of the current type. A Postava instance keeps a scale and a current type. On each
 * call, Vykreslit chooses a bitmap from the Pozice it receives and sets mirroring, opacity and Z
 * order; Mutace changes the type used by later calls.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Draverix.Hra.Postavy
{
    /// <summary>
    /// Interakční logika pro Postava.xaml
    /// </summary>
    public partial class Postava : UserControl
    {
        /// <summary>
        /// Typ figurky
        /// </summary>
        public enum Postavy
        {
            /// <summary>
            /// Each member except Všichni names one figure. Vykreslit has a switch case for it, and
            /// Typy adds a block of codes for it.
            /// </summary>
            Draverix,
            DraverixSPadákem,
            Policajt,
            TlustýPolicajt,
            Vězeň,
            Medvěd,
            Myslivec,
            Těžkooděnec,
            Robot,
            /// <summary>
            /// Všichni is used only as a selector meaning every figure, in Typy and as the
            /// constructor default. No case in Vykreslit matches it, so drawing with this type sets
            /// only the transform, opacity and Z order and leaves the image unchanged.
            /// </summary>
            Všichni
        }

        /// <summary>
        /// Vrátí kódy obrázků zadaného typu postavy
        /// </summary>
        public static List<String> Typy(Postavy typPostavy = Postavy.Všichni)
        {   
            // A new list is built on every call, so callers may change it freely. Its order
            // follows the if blocks below, and for Všichni it holds the codes of all nine figures
            // one after another.
            List<String> typy = new List<String>();
            // Each block runs for its own type or for Všichni. The conditions never overlap, so no
            // code is added twice in one call.
            if (typPostavy == Postavy.Draverix || typPostavy == Postavy.Všichni)
            {
                typy.Add("DraverixStani");
                typy.Add("DraverixBeh1");
                typy.Add("DraverixBeh2");
                typy.Add("DraverixBeh3");
                typy.Add("DraverixBeh4");
                typy.Add("DraverixSkok");
                typy.Add("DraverixZebrik1");
                typy.Add("DraverixZebrik2");
                typy.Add("DraverixSmrt");
                typy.Add("DraverixZatcen");
                typy.Add("DraverixDoZadu");
                typy.Add("DraverixStrelbaVpravo");
                typy.Add("DraverixStrelbaVlevo");
                typy.Add("DraverixStrelbaVpravoZveda");
                typy.Add("DraverixStrelbaVlevoZveda");
            }
            // The parachute variant has the same fifteen poses as the plain figure, each with the
            // SPadakem infix.
            if (typPostavy == Postavy.DraverixSPadákem || typPostavy == Postavy.Všichni)
            {
                typy.Add("DraverixSPadakemStani");
                typy.Add("DraverixSPadakemBeh1");
                typy.Add("DraverixSPadakemBeh2");
                typy.Add("DraverixSPadakemBeh3");
                typy.Add("DraverixSPadakemBeh4");
                typy.Add("DraverixSPadakemSkok");
                typy.Add("DraverixSPadakemZebrik1");
                typy.Add("DraverixSPadakemZebrik2");
                typy.Add("DraverixSPadakemSmrt");
                typy.Add("DraverixSPadakemZatcen");
                typy.Add("DraverixSPadakemDoZadu");
                typy.Add("DraverixSPadakemStrelbaVpravo");
                typy.Add("DraverixSPadakemStrelbaVlevo");
                typy.Add("DraverixSPadakemStrelbaVpravoZveda");
                typy.Add("DraverixSPadakemStrelbaVlevoZveda");
            }
            if (typPostavy == Postavy.Policajt || typPostavy == Postavy.Všichni)
            {
                typy.Add("PolicajtStani");
                typy.Add("PolicajtBeh1");
                typy.Add("PolicajtBeh2");
                typy.Add("PolicajtBeh3");
                typy.Add("PolicajtBeh4");
                typy.Add("PolicajtOmraceni");
            }
            // This figure and Myslivec keep separate left and right bitmaps, marked by an L or R
            // suffix. Vykreslit builds these keys by adding a char to the base name, so the
            // suffixes here must stay a single letter.
            if (typPostavy == Postavy.TlustýPolicajt || typPostavy == Postavy.Všichni)
            {
                typy.Add("TlustyPolicajtStaniL");
                typy.Add("TlustyPolicajtChuze1L");
                typy.Add("TlustyPolicajtChuze2L");
                typy.Add("TlustyPolicajtChuze3L");
                typy.Add("TlustyPolicajtChuze4L");
                typy.Add("TlustyPolicajtStaniR");
                typy.Add("TlustyPolicajtChuze1R");
                typy.Add("TlustyPolicajtChuze2R");
                typy.Add("TlustyPolicajtChuze3R");
                typy.Add("TlustyPolicajtChuze4R");
                typy.Add("TlustyPolicajtOmraceni");
            }
            if (typPostavy == Postavy.Vězeň || typPostavy == Postavy.Všichni)
            {
                typy.Add("VezenStani");
                typy.Add("VezenBeh1");
                typy.Add("VezenBeh2");
                typy.Add("VezenBeh3");
                typy.Add("VezenBeh4");
                typy.Add("VezenOmraceni");
            }
            // The bear has only two running frames. Vykreslit fills the other running phases with
            // the standing frame.
            if (typPostavy == Postavy.Medvěd || typPostavy == Postavy.Všichni)
            {
                typy.Add("MedvedStani");
                typy.Add("MedvedBeh1");
                typy.Add("MedvedBeh2");
                typy.Add("MedvedOmraceni");
            }
            if (typPostavy == Postavy.Myslivec || typPostavy == Postavy.Všichni)
            {
                typy.Add("MyslivecStaniL");
                typy.Add("MyslivecBeh1L");
                typy.Add("MyslivecBeh2L");
                typy.Add("MyslivecBeh3L");
                typy.Add("MyslivecBeh4L");
                typy.Add("MyslivecStaniR");
                typy.Add("MyslivecBeh1R");
                typy.Add("MyslivecBeh2R");
                typy.Add("MyslivecBeh3R");
                typy.Add("MyslivecBeh4R");
                typy.Add("MyslivecOmraceni");
            }
            if (typPostavy == Postavy.Těžkooděnec || typPostavy == Postavy.Všichni)
            {
                typy.Add("TezkoodenecStani");
                typy.Add("TezkoodenecBeh1");
                typy.Add("TezkoodenecBeh2");
                typy.Add("TezkoodenecBeh3");
                typy.Add("TezkoodenecBeh4");
                typy.Add("TezkoodenecOmraceni");
            }
            // The robot has no standing pose, only a driving frame and a stunned frame.
            if (typPostavy == Postavy.Robot || typPostavy == Postavy.Všichni)
            {
                typy.Add("RobotJizda");
                typy.Add("RobotOmraceni");
            }
            return typy;
        }

        /// <summary>
        /// Vrátí vektorovou postavu podle kódu
        /// </summary>
        public static Control Vektor(String typ)
        {
            // The strings here must match the codes from Typy exactly. Any code not listed falls
            // through to the final return.
            switch (typ)
            {
                case "DraverixStani": return new Draverix.Stání();
                case "DraverixBeh1": return new Draverix.Běh1();
                case "DraverixBeh2": return new Draverix.Běh2();
                case "DraverixBeh3": return new Draverix.Běh3();
                case "DraverixBeh4": return new Draverix.Běh4();
                case "DraverixSkok": return new Draverix.Skok();
                case "DraverixZebrik1": return new Draverix.Žebřík1();
                case "DraverixZebrik2": return new Draverix.Žebřík2();
                case "DraverixSmrt": return new Draverix.Smrt();
                case "DraverixZatcen": return new Draverix.Zatčen();
                case "DraverixDoZadu": return new Draverix.DoZádu();
                case "DraverixStrelbaVpravo": return new Draverix.StřelbaVpravo();
                case "DraverixStrelbaVlevo": return new Draverix.StřelbaVlevo();
                case "DraverixStrelbaVpravoZveda": return new Draverix.StřelbaVpravoZvedá();
                case "DraverixStrelbaVlevoZveda": return new Draverix.StřelbaVlevoZvedá();
                case "DraverixSPadakemStani": return new DraverixSPadákem.Stání();
                case "DraverixSPadakemBeh1": return new DraverixSPadákem.Běh1();
                case "DraverixSPadakemBeh2": return new DraverixSPadákem.Běh2();
                case "DraverixSPadakemBeh3": return new DraverixSPadákem.Běh3();
                case "DraverixSPadakemBeh4": return new DraverixSPadákem.Běh4();
                case "DraverixSPadakemSkok": return new DraverixSPadákem.Skok();
                case "DraverixSPadakemZebrik1": return new DraverixSPadákem.Žebřík1();
                case "DraverixSPadakemZebrik2": return new DraverixSPadákem.Žebřík2();
                case "DraverixSPadakemSmrt": return new DraverixSPadákem.Smrt();
                case "DraverixSPadakemZatcen": return new DraverixSPadákem.Zatčen();
                case "DraverixSPadakemDoZadu": return new DraverixSPadákem.DoZádu();
                case "DraverixSPadakemStrelbaVpravo": return new DraverixSPadákem.StřelbaVpravo();
                case "DraverixSPadakemStrelbaVlevo": return new DraverixSPadákem.StřelbaVlevo();
                case "DraverixSPadakemStrelbaVpravoZveda": return new DraverixSPadákem.StřelbaVpravoZvedá();
                case "DraverixSPadakemStrelbaVlevoZveda": return new DraverixSPadákem.StřelbaVlevoZvedá();
                case "PolicajtStani": return new Policajt.Stání();
                case "PolicajtBeh1": return new Policajt.Běh1();
                case "PolicajtBeh2": return new Policajt.Běh2();
                case "PolicajtBeh3": return new Policajt.Běh3();
                case "PolicajtBeh4": return new Policajt.Běh4();
                case "PolicajtOmraceni": return new Policajt.Omráčení();
                // For the fat policeman the L or R suffix becomes a boolean constructor argument:
                // true for L, false for R.
                case "TlustyPolicajtStaniL": return new TlustýPolicajt.Stání(true);
                case "TlustyPolicajtChuze1L": return new TlustýPolicajt.Běh1(true);
                case "TlustyPolicajtChuze2L": return new TlustýPolicajt.Běh2(true);
                case "TlustyPolicajtChuze3L": return new TlustýPolicajt.Běh3(true);
                case "TlustyPolicajtChuze4L": return new TlustýPolicajt.Běh4(true);
                case "TlustyPolicajtStaniR": return new TlustýPolicajt.Stání(false);
                // This is the only R-suffixed fat policeman code whose constructor gets no
                // argument.
                case "TlustyPolicajtChuze1R": return new TlustýPolicajt.Běh1();
                case "TlustyPolicajtChuze2R": return new TlustýPolicajt.Běh2(false);
                case "TlustyPolicajtChuze3R": return new TlustýPolicajt.Běh3(false);
                case "TlustyPolicajtChuze4R": return new TlustýPolicajt.Běh4(false);
                case "TlustyPolicajtOmraceni": return new TlustýPolicajt.Omráčení();
                case "VezenStani": return new Vězeň.Stání();
                case "VezenBeh1": return new Vězeň.Běh1();
                case "VezenBeh2": return new Vězeň.Běh2();
                case "VezenBeh3": return new Vězeň.Běh3();
                case "VezenBeh4": return new Vězeň.Běh4();
                case "VezenOmraceni": return new Vězeň.Omráčení();
                case "MedvedStani": return new Medvěd.Stání();
                case "MedvedBeh1": return new Medvěd.Běh1();
                case "MedvedBeh2": return new Medvěd.Běh2();
                case "MedvedOmraceni": return new Medvěd.Omráčení();
                // Myslivec uses separate classes for each direction instead of a constructor flag.
                case "MyslivecStaniL": return new Myslivec.StáníVlevo();
                case "MyslivecBeh1L": return new Myslivec.Běh1Vlevo();
                case "MyslivecBeh2L": return new Myslivec.Běh2Vlevo();
                case "MyslivecBeh3L": return new Myslivec.Běh3Vlevo();
                case "MyslivecBeh4L": return new Myslivec.Běh4Vlevo();
                case "MyslivecStaniR": return new Myslivec.StáníVpravo();
                case "MyslivecBeh1R": return new Myslivec.Běh1Vpravo();
                case "MyslivecBeh2R": return new Myslivec.Běh2Vpravo();
                case "MyslivecBeh3R": return new Myslivec.Běh3Vpravo();
                case "MyslivecBeh4R": return new Myslivec.Běh4Vpravo();
                case "MyslivecOmraceni": return new Myslivec.Omráčení();
                case "TezkoodenecStani": return new Těžkooděnec.Stání();
                case "TezkoodenecBeh1": return new Těžkooděnec.Běh1();
                case "TezkoodenecBeh2": return new Těžkooděnec.Běh2();
                case "TezkoodenecBeh3": return new Těžkooděnec.Běh3();
                case "TezkoodenecBeh4": return new Těžkooděnec.Běh4();
                case "TezkoodenecOmraceni": return new Těžkooděnec.Omráčení();
                case "RobotJizda": return new Robot.Jízda();
                case "RobotOmraceni": return new Robot.Omráčení();
            }
            // An unknown code, or null, returns null instead of throwing, so callers must check
            // the result.
            return null;
        }

        /// <summary>
        /// Scale relative to a 28x44 figure. Both the image offset in the constructor and the
        /// mirroring offset in Vykreslit are multiplied by it.
        /// </summary>
        double poměr;
        /// <summary>
        /// The current figure type. It decides which switch branch Vykreslit takes, and Mutace can
        /// replace it.
        /// </summary>
        Postavy typPostavy;

        /// <summary>
        /// Vektorová postava
        /// </summary>
        /// <param name="poměr">Poměr velikosti figurky vzhledem ke standardu 28x44px</param>
        /// <param name="typPostavy">Typ figurky</param>
        public Postava(double poměr, Postavy typPostavy = Postavy.Všichni)
        {
            // InitializeComponent must run first, because it creates the postava element that the
            // next lines position.
            InitializeComponent();
            // The image is shifted left and up by an amount that grows with the scale and is
            // rounded to whole units. For example, poměr 1.5 puts it at left -45 and top -30.
            Canvas.SetLeft(postava, Math.Round(-30.0 * poměr));
            Canvas.SetTop(postava, Math.Round(-20.0 * poměr));
            this.poměr = poměr;
            this.typPostavy = typPostavy;
        }

        /// <summary>
        /// Převlékání na jiný typ figurky
        /// </summary>
        public void Mutace(Postavy typPostavy)
        {
            // Only the stored type changes; the displayed image stays as it is until the next
            // Vykreslit call uses the new branch.
            this.typPostavy = typPostavy;
        }

        /// <summary>
        /// Vykresluje postavu na základě zadané pozice a druhu postavy
        /// </summary>
        /// <param name="oPozice">Pozice a stav postavy</param>
        /// <param name="oBitmapyPostav">Dictionary obrázků</param>
        public void Vykreslit(object oPozice, object oBitmapyPostav)
        {
            // This is a direct cast, so an object of another type throws InvalidCastException. The
            // dictionary uses as, so a wrong type gives null, and that fails only when a key is
            // looked up.
            Pozice pozice = (Pozice)oPozice;
            Dictionary<String, BitmapFrame> bitmapyPostav =
                oBitmapyPostav as Dictionary<String, BitmapFrame>;
            // When Směr is true the image is mirrored horizontally: x becomes 84·poměr − x. With
            // poměr 1, a point at x 0 moves to 84 and one at 84 moves to 0, so the mirror stays in
            // the same band. Later branches that have their own directional bitmaps clear this
            // transform again.
            if (pozice.Směr)
            {
                postava.RenderTransform = new MatrixTransform(-1, 0, 0, 1,
                    Math.Round(84.0 * poměr), 0);
            }
            else
            {
                postava.RenderTransform = null;
            }
            // A hit figure becomes nearly transparent, at 0.1. The DoZádu branch below overrides
            // this value.
            if (pozice.Zasažení)
            {
                postava.Opacity = 0.1;
            }
            else
            {
                postava.Opacity = 1;
            }
            // Every call first resets the Z order to 10. A few poses then lower it (dead or
            // arrested Draverix to 7, stunned enemies to 5, DoZádu to 1), so those figures are
            // drawn behind active ones.
            Panel.SetZIndex(this, 10);

            switch (typPostavy)
            {
                case Postavy.Draverix:
                    // Each branch sets postava.Source only for the poses it handles. In any other
                    // Druh, or a Fáze outside the tested values, the previous bitmap stays on
                    // screen.
                    if (pozice.Druh == Pozice.Druhy.Stání)
                    {
                        postava.Source = bitmapyPostav["DraverixStani"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Běh)
                    {
                        // Running uses eight phases, two per frame. Fáze 0–1 shows Beh1, 2–3 Beh2,
                        // 4–5 Beh3 and 6–7 Beh4. A value below 0 also gives Beh1, and one above 7
                        // keeps the previous frame.
                        if (pozice.Fáze <= 1) postava.Source = bitmapyPostav["DraverixBeh1"];
                        else if (pozice.Fáze <= 3) postava.Source = bitmapyPostav["DraverixBeh2"];
                        else if (pozice.Fáze <= 5) postava.Source = bitmapyPostav["DraverixBeh3"];
                        else if (pozice.Fáze <= 7) postava.Source = bitmapyPostav["DraverixBeh4"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Pád || pozice.Druh == Pozice.Druhy.Skok)
                    {
                        // Falling and jumping share one frame, and the mirroring from Směr still
                        // applies to it.
                        postava.Source = bitmapyPostav["DraverixSkok"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Žebřík)
                    {
                        // The ladder alternates between two frames on Fáze 0 and 1. Other values
                        // leave the frame unchanged.
                        if (pozice.Fáze == 0) postava.Source = bitmapyPostav["DraverixZebrik1"];
                        else if (pozice.Fáze == 1) postava.Source = bitmapyPostav["DraverixZebrik2"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Smrt)
                    {
                        postava.Source = bitmapyPostav["DraverixSmrt"];
                        // The death and arrest frames are always drawn unmirrored, whatever Směr
                        // says.
                        postava.RenderTransform = null;
                        Panel.SetZIndex(this, 7);
                    }
                    else if (pozice.Druh == Pozice.Druhy.Zatčen)
                    {
                        postava.Source = bitmapyPostav["DraverixZatcen"];
                        postava.RenderTransform = null;
                        Panel.SetZIndex(this, 7);
                    }
                    else if (pozice.Druh == Pozice.Druhy.DoZádu)
                    {
                        postava.Source = bitmapyPostav["DraverixDoZadu"];
                        // The figure fades out as Fáze grows. Fáze 0 gives opacity 1, 6 gives 0.5
                        // and 12 gives 0. This replaces the hit opacity set earlier.
                        postava.Opacity = 1 - pozice.Fáze / 12.0;
                        Panel.SetZIndex(this, 1);
                    }
                    else if (pozice.Druh == Pozice.Druhy.Střelba)
                    {
                        // Fáze 1 to 6 shows the firing frame. Fáze 0 and anything from 7 up show
                        // the raised-weapon frame.
                        if (pozice.Fáze > 0 && pozice.Fáze < 7)
                        {
                            // Here direction comes from choosing a Vlevo or Vpravo bitmap, with
                            // true giving Vlevo. That is why the mirroring is cleared after this
                            // choice.
                            if (pozice.Směr)
                            {
                                postava.Source = bitmapyPostav["DraverixStrelbaVlevo"];
                            }
                            else
                            {
                                postava.Source = bitmapyPostav["DraverixStrelbaVpravo"];
                            }
                        }
                        else
                        {
                            if (pozice.Směr)
                            {
                                postava.Source = bitmapyPostav["DraverixStrelbaVlevoZveda"];
                            }
                            else
                            {
                                postava.Source = bitmapyPostav["DraverixStrelbaVpravoZveda"];
                            }
                        }
                        postava.RenderTransform = null;
                    }
                    break;
                case Postavy.DraverixSPadákem:
                    // This branch repeats the Draverix logic, with the same phase thresholds, Z
                    // orders and opacity fade, using the SPadakem keys.
                    if (pozice.Druh == Pozice.Druhy.Stání)
                    {
                        postava.Source = bitmapyPostav["DraverixSPadakemStani"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Běh)
                    {
                        if (pozice.Fáze <= 1) postava.Source = bitmapyPostav["DraverixSPadakemBeh1"];
                        else if (pozice.Fáze <= 3) postava.Source = bitmapyPostav["DraverixSPadakemBeh2"];
                        else if (pozice.Fáze <= 5) postava.Source = bitmapyPostav["DraverixSPadakemBeh3"];
                        else if (pozice.Fáze <= 7) postava.Source = bitmapyPostav["DraverixSPadakemBeh4"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Pád || pozice.Druh == Pozice.Druhy.Skok)
                    {
                        postava.Source = bitmapyPostav["DraverixSPadakemSkok"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Žebřík)
                    {
                        if (pozice.Fáze == 0) postava.Source = bitmapyPostav["DraverixSPadakemZebrik1"];
                        else if (pozice.Fáze == 1) postava.Source = bitmapyPostav["DraverixSPadakemZebrik2"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Smrt)
                    {
                        postava.Source = bitmapyPostav["DraverixSPadakemSmrt"];
                        postava.RenderTransform = null;
                        Panel.SetZIndex(this, 7);
                    }
                    else if (pozice.Druh == Pozice.Druhy.Zatčen)
                    {
                        postava.Source = bitmapyPostav["DraverixSPadakemZatcen"];
                        postava.RenderTransform = null;
                        Panel.SetZIndex(this, 7);
                    }
                    else if (pozice.Druh == Pozice.Druhy.DoZádu)
                    {
                        postava.Source = bitmapyPostav["DraverixSPadakemDoZadu"];
                        postava.Opacity = 1 - pozice.Fáze / 12.0;
                        Panel.SetZIndex(this, 1);
                    }
                    else if (pozice.Druh == Pozice.Druhy.Střelba)
                    {
                        if (pozice.Fáze > 0 && pozice.Fáze < 7)
                        {
                            if (pozice.Směr)
                            {
                                postava.Source = bitmapyPostav["DraverixSPadakemStrelbaVlevo"];
                            }
                            else
                            {
                                postava.Source = bitmapyPostav["DraverixSPadakemStrelbaVpravo"];
                            }
                        }
                        else
                        {
                            if (pozice.Směr)
                            {
                                postava.Source = bitmapyPostav["DraverixSPadakemStrelbaVlevoZveda"];
                            }
                            else
                            {
                                postava.Source = bitmapyPostav["DraverixSPadakemStrelbaVpravoZveda"];
                            }
                        }
                        postava.RenderTransform = null;
                    }
                    break;
                case Postavy.Policajt:
                    // The policeman handles only standing, running and Smrt. In Pád, Skok or any
                    // other Druh his previous bitmap and the mirroring stay as they were.
                    if (pozice.Druh == Pozice.Druhy.Stání)
                    {
                        postava.Source = bitmapyPostav["PolicajtStani"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Běh)
                    {
                        if (pozice.Fáze <= 1) postava.Source = bitmapyPostav["PolicajtBeh1"];
                        else if (pozice.Fáze <= 3) postava.Source = bitmapyPostav["PolicajtBeh2"];
                        else if (pozice.Fáze <= 5) postava.Source = bitmapyPostav["PolicajtBeh3"];
                        else if (pozice.Fáze <= 7) postava.Source = bitmapyPostav["PolicajtBeh4"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Smrt)
                    {
                        // Smrt shows the stunned frame, unmirrored and at Z order 5.
                        postava.Source = bitmapyPostav["PolicajtOmraceni"];
                        postava.RenderTransform = null;
                        Panel.SetZIndex(this, 5);
                    }
                    break;
                case Postavy.TlustýPolicajt:
                    if (pozice.Druh == Pozice.Druhy.Stání)
                    {
                        // Adding a char to a string gives a key such as TlustyPolicajtStaniL when
                        // Směr is true and ...StaniR when it is false.
                        postava.Source = bitmapyPostav["TlustyPolicajtStani" + (pozice.Směr ? 'L' : 'R')];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Chůze)
                    {
                        if (pozice.Fáze == 0) postava.Source = bitmapyPostav["TlustyPolicajtChuze1" + (pozice.Směr ? 'L' : 'R')];
                        else if (pozice.Fáze == 1) postava.Source = bitmapyPostav["TlustyPolicajtChuze2" + (pozice.Směr ? 'L' : 'R')];
                        else if (pozice.Fáze == 2) postava.Source = bitmapyPostav["TlustyPolicajtChuze3" + (pozice.Směr ? 'L' : 'R')];
                        else if (pozice.Fáze == 3) postava.Source = bitmapyPostav["TlustyPolicajtChuze4" + (pozice.Směr ? 'L' : 'R')];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Smrt)
                    {
                        postava.Source = bitmapyPostav["TlustyPolicajtOmraceni"];
                        Panel.SetZIndex(this, 5);
                    }
                    // This runs after every pose of this figure, so mirroring is never applied to
                    // it; direction comes only from the L or R bitmaps.
                    postava.RenderTransform = null;
                    break;
                case Postavy.Vězeň:
                    if (pozice.Druh == Pozice.Druhy.Stání)
                    {
                        postava.Source = bitmapyPostav["VezenStani"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Běh)
                    {
                        // The prisoner uses the same eight-phase running mapping as Draverix. A
                        // stunned prisoner is drawn unmirrored at Z order 5.
                        if (pozice.Fáze <= 1) postava.Source = bitmapyPostav["VezenBeh1"];
                        else if (pozice.Fáze <= 3) postava.Source = bitmapyPostav["VezenBeh2"];
                        else if (pozice.Fáze <= 5) postava.Source = bitmapyPostav["VezenBeh3"];
                        else if (pozice.Fáze <= 7) postava.Source = bitmapyPostav["VezenBeh4"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Smrt)
                    {
                        postava.Source = bitmapyPostav["VezenOmraceni"];
                        postava.RenderTransform = null;
                        Panel.SetZIndex(this, 5);
                    }
                    break;
                case Postavy.Medvěd:
                    if (pozice.Druh == Pozice.Druhy.Stání)
                    {
                        postava.Source = bitmapyPostav["MedvedStani"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Běh)
                    {
                        // With only two running frames, the bear alternates Beh1, Stani, Beh2,
                        // Stani over phase pairs 0–1, 2–3, 4–5 and 6–7.
                        if (pozice.Fáze <= 1) postava.Source = bitmapyPostav["MedvedBeh1"];
                        else if (pozice.Fáze <= 3) postava.Source = bitmapyPostav["MedvedStani"];
                        else if (pozice.Fáze <= 5) postava.Source = bitmapyPostav["MedvedBeh2"];
                        else if (pozice.Fáze <= 7) postava.Source = bitmapyPostav["MedvedStani"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Smrt)
                    {
                        postava.Source = bitmapyPostav["MedvedOmraceni"];
                        Panel.SetZIndex(this, 5);
                        postava.RenderTransform = null;
                    }
                    break;
                case Postavy.Myslivec:
                    if (pozice.Druh == Pozice.Druhy.Stání)
                    {
                        // Like the fat policeman, the hunter builds L or R keys from Směr and uses
                        // the Chůze kind with phases 0 to 3.
                        postava.Source = bitmapyPostav["MyslivecStani" + (pozice.Směr ? 'L' : 'R')];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Chůze)
                    {
                        if (pozice.Fáze == 0) postava.Source = bitmapyPostav["MyslivecBeh1" + (pozice.Směr ? 'L' : 'R')];
                        else if (pozice.Fáze == 1) postava.Source = bitmapyPostav["MyslivecBeh2" + (pozice.Směr ? 'L' : 'R')];
                        else if (pozice.Fáze == 2) postava.Source = bitmapyPostav["MyslivecBeh3" + (pozice.Směr ? 'L' : 'R')];
                        else if (pozice.Fáze == 3) postava.Source = bitmapyPostav["MyslivecBeh4" + (pozice.Směr ? 'L' : 'R')];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Smrt)
                    {
                        postava.Source = bitmapyPostav["MyslivecOmraceni"];
                        Panel.SetZIndex(this, 5);
                    }
                    // Mirroring is cleared for every hunter pose, so its L and R bitmaps alone
                    // show the direction.
                    postava.RenderTransform = null;
                    break;
                case Postavy.Těžkooděnec:
                    if (pozice.Druh == Pozice.Druhy.Stání)
                    {
                        postava.Source = bitmapyPostav["TezkoodenecStani"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Běh)
                    {
                        // The eight-phase running mapping and the stunned handling match the
                        // prisoner's.
                        if (pozice.Fáze <= 1) postava.Source = bitmapyPostav["TezkoodenecBeh1"];
                        else if (pozice.Fáze <= 3) postava.Source = bitmapyPostav["TezkoodenecBeh2"];
                        else if (pozice.Fáze <= 5) postava.Source = bitmapyPostav["TezkoodenecBeh3"];
                        else if (pozice.Fáze <= 7) postava.Source = bitmapyPostav["TezkoodenecBeh4"];
                    }
                    else if (pozice.Druh == Pozice.Druhy.Smrt)
                    {
                        postava.Source = bitmapyPostav["TezkoodenecOmraceni"];
                        postava.RenderTransform = null;
                        Panel.SetZIndex(this, 5);
                    }
                    break;
                case Postavy.Robot:
                    // The robot ignores Fáze. Every kind except Smrt shows the driving frame, and
                    // that frame keeps the mirroring set from Směr.
                    if (pozice.Druh == Pozice.Druhy.Smrt)
                    {
                        // The stunned robot is set to Z order 5, but its transform is not cleared,
                        // so a robot facing left stays mirrored.
                        postava.Source = bitmapyPostav["RobotOmraceni"];
                        Panel.SetZIndex(this, 5);
                    }
                    else postava.Source = bitmapyPostav["RobotJizda"];
                    break;
            }
        }

        /// <summary>
        /// Read-only view of the current type, so callers can check what Mutace last set.
        /// </summary>
        public Postavy TypPostavy { get { return typPostavy; } }

    }
}
