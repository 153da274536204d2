/*
 * Builds WPF visuals for a tile level from two parallel character grids: plán holds each cell's
 * content and styl holds the area set the cell belongs to. The constructor makes one tile and
 * picks its control from a single cell's style and content. Doplňující scans the whole grid and
 * tests each cell against its neighbours. It adds edge, corner, slope, liquid and ladder pieces,
 * in a front or back pass chosen by před. Dekorace turns decoration names into controls on the
 * same grid, and JemnéTypyDekorací writes point markers for two names into a dictionary.
 */
namespace Draverix.Hra.Svět
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    public partial class Objekt
    {
        /// <summary>
        /// Creates a single tile. The piece is chosen first by styl, the cell's area set, and
        /// inside some sets also by objekt, the cell's plan character. The piece is then hosted in
        /// vykreslení, and the tile moves itself to pozice. pozice is applied as given, with no
        /// scaling by tile size, unlike the grid points in the static methods below. Example: styl
        /// 'V' with objekt 'I' yields Věznice.Střílna, while styl 'V' with objekt 'x' falls to the
        /// default and yields Věznice.Pozadí.
        /// </summary>
        public Objekt(char objekt, char styl, Point pozice, HlavníOkno okno)
        {
            // Must run before anything touches vykreslení. The generated InitializeComponent loads
            // the XAML and assigns the named element that the chosen control is added to at the
            // end of this constructor.
            InitializeComponent();

            // Starts as an empty Control with no template, so every combination the switch does
            // not match still adds a child that draws nothing. Styles 'M' and 'O', any unlisted
            // style character, and a 'Z' object under 'P' or 'A' all end with this empty control.
            Control control = new Control();

            // Only styles 'P', 'A' and 'V' look at objekt. 'N' and 'L' give every cell the same
            // background whatever its plan character is.
            switch (styl)
            {
                // Every 'N' cell gets Nebe.Pozadí, including cells whose plan character is 'Z' or
                // 'I'.
                case 'N': control = new Nebe.Pozadí(); break;
                case 'P':
                    {
                        // Under 'P', 'I' gets Podzemí.Krápník, 'Z' keeps the empty control, and
                        // every other character gets Podzemí.Pozadí.
                        switch (objekt)
                        {
                            // A 'Z' cell of style 'P' gets no piece here. The front pass of
                            // Doplňující adds Podzemí.Zeď for such cells instead.
                            case 'Z': break;
                            case 'I': control = new Podzemí.Krápník(); break;
                            default: control = new Podzemí.Pozadí(); break;
                        }
                    }
                    break;
                // Les cells ignore objekt, so a 'Z' or 'I' there still gets Les.Pozadí, unlike the
                // same characters under 'P' or 'A'.
                case 'L': control = new Les.Pozadí(); break;
                case 'A':
                    {
                        // Under 'A', 'I' gets Laboratoř.Střílna, 'Z' keeps the empty control, and
                        // all other characters get Laboratoř.Pozadí.
                        switch (objekt)
                        {
                            case 'I': control = new Laboratoř.Střílna(); break;
                            // As with 'P', a lab 'Z' is left empty here. The front pass of
                            // Doplňující adds Laboratoř.Zeď at 'Z' cells of style 'A'.
                            case 'Z': break;
                            default: control = new Laboratoř.Pozadí(); break;
                        }
                    }
                    break;
                // 'M' and 'O' are listed only to break out. They behave exactly like an unlisted
                // style and keep the empty control.
                case 'M': break;
                case 'O': break;
                case 'V':
                    {
                        // Unlike 'P' and 'A', the 'V' set gives 'Z' a real control here,
                        // Věznice.Zeď. It maps 'F' and 'T' to the same half-wall piece, 'I' to
                        // Věznice.Střílna and everything else to Věznice.Pozadí.
                        switch (objekt)
                        {
                            case 'Z': control = new Věznice.Zeď(); break;
                            // The braces around this case only scope its statements. 'F' and 'T'
                            // both produce a Věznice.PůlZeď.
                            case 'F':
                                {
                                    control = new Věznice.PůlZeď();
                                    break;
                                }
                            case 'T': control = new Věznice.PůlZeď(); break;
                            // 'I' maps to a Střílna piece under both 'V' and 'A', each taken from
                            // its own set.
                            case 'I': control = new Věznice.Střílna(); break;
                            default: control = new Věznice.Pozadí(); break;
                        }
                    }
                    break;
            }

            // The chosen piece, or the empty Control, becomes the child this constructor adds, so
            // exactly one child is added on every path through the switch.
            vykreslení.Children.Add(control);
            // Copies the child's ZIndex onto this tile, so that among its siblings in the parent
            // panel the tile stacks as the chosen piece declares. If the piece sets no ZIndex,
            // Panel.GetZIndex returns 0 and the tile gets 0 too.
            Panel.SetZIndex(this, Panel.GetZIndex(control));
            // Canvas.Left and Canvas.Top take effect only when this tile's parent is a Canvas.
            // pozice.X becomes Left and pozice.Y becomes Top unchanged.
            Canvas.SetLeft(this, pozice.X);
            Canvas.SetTop(this, pozice.Y);
        }

        /// <summary>
        /// Adds the supplementary pieces that depend on neighbouring cells. For each cell it
        /// branches on před, then on the cell's styl, then tests the cell's plan character together
        /// with the characters and styles of its left, right, upper, lower and diagonal neighbours.
        /// Each match records a control at a grid point, with X as the column and Y as the row.
        /// Halves and quarters shift a piece by part of a tile, and -1 or the grid width place it
        /// just outside the grid. Nothing is removed from vrstva, so calling this twice with the
        /// same před adds every piece twice.
        /// </summary>
        public static void Doplňující(Canvas vrstva, string[] plán, string[] styl, bool před)
        {
            // Pieces are gathered here and only added to vrstva after the whole scan. Their order
            // in this list becomes their order in vrstva.Children. In a WPF panel, among children
            // with equal ZIndex, a later child draws above an earlier one, so the order of Add
            // calls inside each branch decides which piece covers which.
            List<KeyValuePair<Point, Control>> doplňující = new List<KeyValuePair<Point, Control>>();
            // Rows come from plán.Length and columns from plán[0].Length. Every row of plán and of
            // styl must therefore be at least as long as the first row of plán, and styl must have
            // at least as many rows, or indexing throws IndexOutOfRangeException. An empty plán
            // runs no iterations and adds nothing.
            for (int radek = 0; radek < plán.Length; radek++)
            {
                // Most neighbour tests below start with a bound check such as sloupec != 0 or
                // radek != plán.Length - 1. The check comes first so that && short-circuits before
                // sloupec - 1, radek + 1 and the like are used as indices.
                for (int sloupec = 0; sloupec < plán[0].Length; sloupec++)
                {
                    // The front pass (před true) handles each style in its own block and ends
                    // every cell with continue. The back pass (před false) is the else-if chain
                    // that follows. A cell whose style is none of 'V', 'N', 'P', 'L' or 'A' gets
                    // nothing in either pass.
                    if (před)
                    {
                        // Front pieces for 'V' cells. The lower-case and capital forms of a letter
                        // often place the same piece half a tile apart. For example, 't' puts
                        // PravýStrop on the cell's row and 'T' puts it half a tile lower.
                        if (styl[radek][sloupec] == 'V') //Věznice
                        {
                            #region Roh prava nahore
                            // Needs both sloupec != 0 and radek != 0 because it reads the left,
                            // upper and upper-left cells. Example: a 'Z' at column 4, row 3, with
                            // 'Z' above, 'Z' above-left and '.' to the left, adds PravýHorníRoh at
                            // (4, 3).
                            if (sloupec != 0 && radek != 0 && ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T') && (plán[radek - 1][sloupec] == 'Z' || plán[radek - 1][sloupec] == 'l' || plán[radek - 1][sloupec] == 'L' || plán[radek - 1][sloupec] == 'J')) && (plán[radek - 1][sloupec - 1] == 'Z' || plán[radek - 1][sloupec - 1] == 'J' || plán[radek - 1][sloupec - 1] == 'j' || plán[radek - 1][sloupec - 1] == 'L' || plán[radek - 1][sloupec - 1] == 'T') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == 'f'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.PravýHorníRoh()));

                            // A second placement of the same corner, half a tile lower at
                            // (sloupec, radek + 0.5). It applies to a 'Z', 'L' or 'F' cell whose
                            // left neighbour is 't', 'j' or 'F'. It is tested independently of the
                            // previous check, so both corners can be added for one cell, for
                            // example a 'Z' after a 'j'.
                            if (sloupec != 0 && ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'F') && (plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == 'F')))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Věznice.PravýHorníRoh()));
                            #endregion
                            #region Strop
                            // Adds Strop on the row below a 'Z', 'l', 'L', 'j' or 'J' cell. This
                            // happens when the cell beneath is one of the listed open or slope
                            // characters, or when that cell's style is 'P' whatever it holds. The
                            // radek != plán.Length - 1 guard keeps radek + 1 inside both grids.
                            if (radek != plán.Length - 1 && ((plán[radek + 1][sloupec] == '.' || plán[radek + 1][sloupec] == 'ž' || plán[radek + 1][sloupec] == 'Ž' || plán[radek + 1][sloupec] == 'N' || plán[radek + 1][sloupec] == 'L' || plán[radek + 1][sloupec] == 'l' || plán[radek + 1][sloupec] == 'j' || plán[radek + 1][sloupec] == 'J' || styl[radek + 1][sloupec] == 'P') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'J')))
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 1), new Věznice.Strop()));
                                // In the last column a second Strop goes one column further right,
                                // at X equal to the grid width, so the ceiling continues past the
                                // right edge. Example: with 12 columns, a match at column 11 also
                                // adds Strop at (12, radek + 1).
                                if (sloupec == plán[0].Length - 1)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek + 1), new Věznice.Strop()));
                            }
                            #endregion
                            #region Zed vpravo
                            // Places PraváZeď in the left neighbour's column when a 'Z', 'L' or
                            // 'F' cell has an open, 'l' or 'f' character to its left, or a left
                            // neighbour of style 'P'. When this matches, the two small-wall checks
                            // chained after it with else if are skipped. A cell therefore gets at
                            // most one of PraváZeď and the two MaláPraváZeď placements.
                            if (sloupec != 0 && ((plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'f' || styl[radek][sloupec - 1] == 'P') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'F')))
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec - 1, radek), new Věznice.PraváZeď()));
                                // A match on the top row also places PraváZeď at row -1, one tile
                                // above the grid, so the wall reaches past the top edge.
                                if (radek == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec - 1, radek - 1), new Věznice.PraváZeď()));
                            }
                            #endregion
                            #region Mala zed
                            else if (sloupec != 0 && (((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'L') && (plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'F')) || ((plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 'l') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l'))))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec - 1, radek), new Věznice.MaláPraváZeď()));
                            else if (sloupec != 0 && (((plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'f')) && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == 'f') || ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'L') && (plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == 'L'))))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec - 1, radek - 0.5), new Věznice.MaláPraváZeď()));
                            #endregion
                            #region Roh leva dole
                            // Adds KonecPodlahy at a 'Z', 'f', 'F' or 'T' cell that has an open or
                            // arch character above it and an open or slope character, or a 'P'
                            // style, to its left. The constructor flag is true only when the cell
                            // above is 'N'. The two KonecKopceNahoru checks chained after this
                            // with else if run only when this check fails.
                            if (sloupec != 0 && radek != 0 && ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'T') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 'N')) && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || styl[radek][sloupec - 1] == 'P'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.KonecPodlahy(plán[radek - 1][sloupec] == 'N')));
                            #endregion
                            #region Konec kopce nahore
                            else if (sloupec != 0 && plán[radek][sloupec] == 'L' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'j'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.KonecKopceNahoru()));
                            else if (sloupec != 0 && plán[radek][sloupec] == 'l' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Věznice.KonecKopceNahoru()));
                            #endregion
                            #region Konec kopce dolu
                            // Reads the lower-left neighbour plán[radek + 1][sloupec - 1], so both
                            // the column guard and the last-row guard are needed. Example: a 'j'
                            // at (5, 2) with '.' at (4, 3) adds one piece at (5, 2): StřechaPřed
                            // when styl[2][4] is 'N', otherwise KonecKopceDolu.
                            if (sloupec != 0 && radek != plán.Length - 1 && plán[radek][sloupec] == 'j' && (plán[radek + 1][sloupec - 1] == '.' || plán[radek + 1][sloupec - 1] == 'N' || plán[radek + 1][sloupec - 1] == 'ž' || plán[radek + 1][sloupec - 1] == 'Ž' || plán[radek + 1][sloupec - 1] == 'l' || plán[radek + 1][sloupec - 1] == 'L' || plán[radek + 1][sloupec - 1] == 'j'))
                            {
                                // The left neighbour's style, not this cell's style, picks between
                                // the two pieces.
                                if (styl[radek][sloupec - 1] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.StřechaPřed()));
                                else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.KonecKopceDolu()));
                            }
                            else if (sloupec != 0 && plán[radek][sloupec] == 'J' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l'))
                            {
                                // The capital 'J' places its piece half a tile higher, at radek -
                                // 0.5. It tests the left cell on the same row instead of the
                                // lower-left one, so no last-row guard is needed.
                                if (styl[radek][sloupec - 1] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.StřechaPřed()));
                                else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.KonecKopceDolu()));
                            }
                            #endregion
                            #region Konec stropu
                            // Places PravýKonecStropu one column to the right when this cell is
                            // 'Z', 'J', 'j', 'L' or 'T' and both its right and lower neighbours
                            // are open or listed shapes. Both the last-column and last-row guards
                            // are required because sloupec + 1 and radek + 1 are read.
                            if (sloupec != plán[0].Length - 1 && radek != plán.Length - 1 && ((plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == 't' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == 'f') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'T') && (plán[radek + 1][sloupec] == '.' || plán[radek + 1][sloupec] == 'ž' || plán[radek + 1][sloupec] == 'Ž' || plán[radek + 1][sloupec] == 'N' || plán[radek + 1][sloupec] == 'L' || plán[radek + 1][sloupec] == 'l' || plán[radek + 1][sloupec] == 'j' || plán[radek + 1][sloupec] == 'f')))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Věznice.PravýKonecStropu()));
                            // A separate, half-tile-higher PravýKonecStropu for an open, 'N',
                            // ladder, 'j', 'J' or 't' cell whose left neighbour is 'F' or 't'. It
                            // is its own if, so it can fire together with the previous check, for
                            // example for a 'j'.
                            if (sloupec != 0 && ((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 't') && (plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == 't')))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.PravýKonecStropu()));
                            #endregion
                            #region Prava strana
                            // Lower-case 't' puts PravýStrop on the cell's row and capital 'T'
                            // puts it half a tile lower. No other character adds this piece.
                            if (plán[radek][sloupec] == 't')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.PravýStrop()));
                            else if (plán[radek][sloupec] == 'T')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Věznice.PravýStrop()));
                            #endregion
                            #region Leva strana
                            // The same rule applies to LevýStrop with 'f' and 'F'. For 'F' in the
                            // last column an extra LevýStrop is placed one column past the grid,
                            // on the cell's own row instead of half a tile lower.
                            if (plán[radek][sloupec] == 'f')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.LevýStrop()));
                            else if (plán[radek][sloupec] == 'F')
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Věznice.LevýStrop()));
                                if (sloupec == plán[0].Length - 1)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Věznice.LevýStrop()));
                            }
                            #endregion
                        }
                        else if (styl[radek][sloupec] == 'N') //Nebe
                        {
                            #region Maly svisly okraj
                            // In the front pass an 'N' cell only gets a piece when it is '.' and
                            // its left neighbour is an 'L' of style 'P'. The piece comes from the
                            // Podzemí set even though this cell is 'N'.
                            if (sloupec != 0 && styl[radek][sloupec - 1] == 'P' && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == 'L')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.MalýSvislýOkraj()));
                            #endregion
                        }
                        else if (styl[radek][sloupec] == 'P') //Podzemi
                        {
                            // Front pieces for 'P' cells. This chain picks the cell's main shape:
                            // '0' and '1' get liquid and 'Z' gets a wall. Each slope or arch
                            // letter shares its branch with one digit ('l'/'5', 'L'/'4', 'j'/'6',
                            // 'J'/'7', 'f'/'2', 'F'/'3', 't'/'9', 'T'/'8'), and the digit adds its
                            // numbered Voda piece before the same shape pieces.
                            if (plán[radek][sloupec] == '0') //Voda
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Voda()));
                            else if (plán[radek][sloupec] == '1') //Hladina
                            {
                                // KonecHladiny is added before Hladina, so at equal ZIndex the
                                // surface draws over it. The end piece appears only when the left
                                // neighbour is 'Z', '3', 'J', 'T' or '8'. In column 0 no end piece
                                // is added, only the surface.
                                if (sloupec != 0 && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == '3' || plán[radek][sloupec - 1] == 'J' || plán[radek][sloupec - 1] == 'T' || plán[radek][sloupec - 1] == '8'))
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.KonecHladiny()));

                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Hladina()));
                            }
                            #region Zeď
                            else if (plán[radek][sloupec] == 'Z')
                            {
                                // Adds Podzemí.Zeď for the cell, then extends it past the right
                                // edge in the last column and past the top on row 0. Example: in a
                                // 10-column plan, a 'Z' at (9, 0) yields Zeď at (9, 0), (10, 0),
                                // (10, -1) and (9, -1), which covers the outside corner too.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Zeď()));
                                // Only the last column extends to the right. The row-0 copy of
                                // that extension, at (sloupec + 1, -1), fills the corner
                                // diagonally outside the grid.
                                if (sloupec == plán[0].Length - 1)
                                {
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Podzemí.Zeď()));
                                    if (radek == 0)
                                        doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Podzemí.Zeď()));
                                }

                                // This test is independent of the column test, so every row-0 wall
                                // also reaches one tile above the grid.
                                if (radek == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.Zeď()));
                            }
                            #endregion
                            #region Levý kopec nahore
                            else if (plán[radek][sloupec] == 'l' || plán[radek][sloupec] == '5')
                            {
                                // '5' differs from 'l' only by the Voda5 added first. The slope
                                // pieces added afterwards therefore draw over it at equal ZIndex.
                                if (plán[radek][sloupec] == '5')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Voda5()));

                                // LevýKopec1 and its slanted edge both sit on the cell's own row.
                                // For 'L' and '4' below, the edge moves half a tile up.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.LevýKopec1()));
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.LevýŠikmýOkraj()));
                            }
                            #endregion
                            #region Levý kopec dole
                            else if (plán[radek][sloupec] == 'L' || plán[radek][sloupec] == '4')
                            {
                                if (plán[radek][sloupec] == '4')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Voda4()));

                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.LevýKopec2()));
                                // Capital 'L' moves only the slanted edge half a tile up.
                                // LevýKopec2 itself stays on the cell's row.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.LevýŠikmýOkraj()));
                            }
                            #endregion
                            #region Pravý kopec nahore
                            else if (plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '6')
                            {
                                // 'j' and '6' mirror 'l' and '5', using the right-hand pieces and
                                // Voda6, all on the cell's row.
                                if (plán[radek][sloupec] == '6')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Voda6()));

                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.PravýKopec1()));
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.PravýŠikmýOkraj()));
                            }
                            #endregion
                            #region Pravý kopec dole
                            else if (plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '7')
                            {
                                // 'J' and '7' mirror 'L' and '4': PravýKopec2 goes on the row and
                                // PravýŠikmýOkraj half a tile up.
                                if (plán[radek][sloupec] == '7')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Voda7()));

                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.PravýKopec2()));
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.PravýŠikmýOkraj()));
                            }
                            #endregion
                            #region Leva klenba
                            else if (plán[radek][sloupec] == 'f' || plán[radek][sloupec] == '2')
                            {
                                // 'f' and '2' add LeváKlenba1 on the row and PravýŠikmýOkraj half
                                // a tile up. The arch branches pair each left arch with the
                                // right-hand slanted edge, and each right arch with the left-hand
                                // edge.
                                if (plán[radek][sloupec] == '2')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Voda2()));

                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.LeváKlenba1()));
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.PravýŠikmýOkraj()));
                            }
                            else if (plán[radek][sloupec] == 'F' || plán[radek][sloupec] == '3')
                            {
                                if (plán[radek][sloupec] == '3')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Voda3()));

                                // LeváKlenba2 is added before the row-0 wall and the slanted edge,
                                // so those two draw over the arch at equal ZIndex.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.LeváKlenba2()));

                                // On the top row, an 'F' or '3' also gets Podzemí.Zeď one tile
                                // above the grid, as a plain 'Z' does.
                                if (radek == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.Zeď()));

                                // Unlike 'f' and '2', the slanted edge for 'F' and '3' stays on
                                // the cell's own row.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.PravýŠikmýOkraj()));
                            }
                            #endregion
                            #region Prava klenba
                            else if (plán[radek][sloupec] == 't' || plán[radek][sloupec] == '9')
                            {
                                // 't' and '9' mirror 'f' and '2': Voda9 first, then PraváKlenba1,
                                // then LevýŠikmýOkraj half a tile up.
                                if (plán[radek][sloupec] == '9')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Voda9()));

                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.PraváKlenba1()));
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.LevýŠikmýOkraj()));
                            }
                            else if (plán[radek][sloupec] == 'T' || plán[radek][sloupec] == '8')
                            {
                                // 'T' and '8' mirror 'F' and '3'. This includes the wall above the
                                // grid on row 0 and the slanted edge on the cell's own row.
                                if (plán[radek][sloupec] == '8')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Voda8()));

                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.PraváKlenba2()));

                                if (radek == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.Zeď()));

                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.LevýŠikmýOkraj()));
                            }
                            #endregion
                            #region Svisly okraj
                            // Runs after the shape chain for every 'P' cell, whatever shape was
                            // chosen. Adds SvislýOkraj at the cell when a 'Z', 'L', 'F' or '3' has
                            // an open, liquid, 'l' or 'f' cell to its left, or a left neighbour of
                            // style 'V'.
                            if (sloupec != 0 && ((plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'f' || styl[radek][sloupec - 1] == 'V' || plán[radek][sloupec - 1] == '1' || plán[radek][sloupec - 1] == '0') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == '3')))
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.SvislýOkraj()));

                                // On row 0 the edge is continued one tile above the grid by a
                                // MalýSvislýOkraj, not by a second SvislýOkraj.
                                if (radek == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.MalýSvislýOkraj()));
                            }
                            // The mirror test on the right side puts SvislýOkraj in the right
                            // neighbour's column. It applies to a 'Z', 'T', 'J' or '8' with an
                            // open, liquid, 't' or 'j' cell to its right. Unlike the left test, it
                            // does not look at the neighbour's style.
                            if (sloupec != plán[0].Length - 1 && ((plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 't' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == '1' || plán[radek][sloupec + 1] == '0') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '8')))
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Podzemí.SvislýOkraj()));

                                if (radek == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Podzemí.MalýSvislýOkraj()));
                            }
                            #endregion
                            #region Vodorovny okraj
                            // Puts VodorovnýOkraj on the row above a solid or arch cell when the
                            // cell above is open, liquid, an arch, a ladder, or any cell of style
                            // 'A'. Example: a 'Z' at (3, 4) under a '.' adds the edge at (3, 3).
                            if (radek != 0 && ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == '8' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == '3') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'N' || plán[radek - 1][sloupec] == 'F' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == '1' || plán[radek - 1][sloupec] == '0' || plán[radek - 1][sloupec] == '9' || plán[radek - 1][sloupec] == '2' || styl[radek - 1][sloupec] == 'A')))
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.VodorovnýOkraj()));
                                // Last-column copy, placed at X equal to the grid width on the
                                // same upper row.
                                if (sloupec == plán[0].Length - 1)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Podzemí.VodorovnýOkraj()));
                            }
                            // Adds an end piece at a 'Z', 'f', 'F', 'T' or '8' cell that has an
                            // open or arch character above it and an open, slope or '1' character
                            // to its left. The piece depends on the upper cell's style: 'N' gives
                            // KonecTrávy, and any other style gives KonecPodlahy, whose flag is
                            // true when the upper character is 'N'.
                            if (sloupec != 0 && radek != 0 && ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == '8') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 'N') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == '1')))
                            {
                                if (styl[radek - 1][sloupec] == 'N')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.KonecTrávy()));
                                else
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.KonecPodlahy(plán[radek - 1][sloupec] == 'N')));
                            }
                            // Puts VodorovnýOkraj at the cell itself, not on the row below. This
                            // happens when a 'Z', 'l', 'L', 'j', 'J', '7' or '4' has an open,
                            // slope, '0', '1' or '6' cell below it. The last column again gets a
                            // copy past the right edge.
                            if (radek != plán.Length - 1 && (plán[radek + 1][sloupec] == '.' || plán[radek + 1][sloupec] == 'ž' || plán[radek + 1][sloupec] == 'Ž' || plán[radek + 1][sloupec] == 'N' || plán[radek + 1][sloupec] == 'L' || plán[radek + 1][sloupec] == 'l' || plán[radek + 1][sloupec] == 'j' || plán[radek + 1][sloupec] == 'J' || plán[radek + 1][sloupec] == '0' || plán[radek + 1][sloupec] == '1' || plán[radek + 1][sloupec] == '6') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '7' || plán[radek][sloupec] == '4'))
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.VodorovnýOkraj()));
                                if (sloupec == plán[0].Length - 1)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Podzemí.VodorovnýOkraj()));
                            }
                            #endregion
                            #region Maly svisly okraj
                            // Adds MalýSvislýOkraj at the cell for any of four left/current pairs.
                            // These are: '.', ladder, 'N', 't', 'j' or '0' after 'L', 'j' or '4';
                            // 'f', 'T' or '2' after 'Z', 'J' or 'T'; 'Z', 'F' or 'L' after 't',
                            // 'F' or '9'; and 'J' or 'l' after an open, 't' or 'l' cell.
                            if (sloupec != 0 && (((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '0') && (plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == '4')) || (plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == '2') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'J' || plán[radek][sloupec - 1] == 'T') || ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'L') && (plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == '9') || (plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 'l') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l'))))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.MalýSvislýOkraj()));
                            // The same kind of edge, half a tile higher at radek - 0.5, for a
                            // different set of left/current pairs. It is a separate if, not part
                            // of an else chain with the previous test.
                            if (sloupec != 0 && ((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == '1' || plán[radek][sloupec] == '0') && (plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == '3' || plán[radek][sloupec - 1] == 't') || ((plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '7' || plán[radek][sloupec] == '5') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'T' || plán[radek][sloupec - 1] == 'J') || ((plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == '8' || plán[radek][sloupec] == '2') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == 'f' || plán[radek][sloupec - 1] == '1' || plán[radek][sloupec - 1] == '0') || (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'L') && (plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == '6' || plán[radek][sloupec - 1] == '4')))))
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.MalýSvislýOkraj()));
                                // On row 0 a further MalýSvislýOkraj goes one full tile above the
                                // grid, at row -1.
                                if (radek == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.MalýSvislýOkraj()));
                            }
                            #endregion
                            #region Konec kopce nahore
                            // Adds Podzemí.KonecKopceNahoru at the cell for an 'L' after an open,
                            // slope or '1' cell. Through the chained else if, an 'l' after an
                            // open, 't' or 'l' cell gets it half a tile lower instead.
                            if (sloupec != 0 && plán[radek][sloupec] == 'L' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == '1'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.KonecKopceNahoru()));
                            else if (sloupec != 0 && plán[radek][sloupec] == 'l' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Podzemí.KonecKopceNahoru()));
                            #endregion
                            #region Konec kopce dolu
                            // Applies to a 'j' whose lower-left neighbour is open, a slope or '1'.
                            // It gives KonecKopceTrávyDolu when the style above is 'N', otherwise
                            // KonecKopceDolu. The radek != 0 test inside the choice keeps row 0
                            // from reading above the grid, so row 0 always gets KonecKopceDolu.
                            if (sloupec != 0 && radek != plán.Length - 1 && plán[radek][sloupec] == 'j' && (plán[radek + 1][sloupec - 1] == '.' || plán[radek + 1][sloupec - 1] == 'N' || plán[radek + 1][sloupec - 1] == 'ž' || plán[radek + 1][sloupec - 1] == 'Ž' || plán[radek + 1][sloupec - 1] == 'l' || plán[radek + 1][sloupec - 1] == 'L' || plán[radek + 1][sloupec - 1] == 'j' || plán[radek + 1][sloupec - 1] == '1'))
                            {
                                if (radek != 0 && styl[radek - 1][sloupec] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.KonecKopceTrávyDolu()));
                                else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.KonecKopceDolu()));
                            }
                            else if (sloupec != 0 && plán[radek][sloupec] == 'J' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l') && styl[radek][sloupec - 1] != 'N')
                            {
                                // For a 'J', the base KonecKopceDolu is always added half a tile
                                // up. The test also requires that the left neighbour's style is
                                // not 'N'.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.KonecKopceDolu()));
                                // When the style above is 'N', KonecKopceTrávyDolu is stacked at
                                // the same point after the base piece, so it draws above it at
                                // equal ZIndex.
                                if (radek != 0 && styl[radek - 1][sloupec] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.KonecKopceTrávyDolu()));
                            }
                            #endregion
                            #region Prava strana
                            // The same right-end-of-ceiling rule as in the 'V' block, using the
                            // Podzemí piece placed one column to the right.
                            if (sloupec != plán[0].Length - 1 && radek != plán.Length - 1 && ((plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == 'T' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == 'f') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'T') && (plán[radek + 1][sloupec] == '.' || plán[radek + 1][sloupec] == 'ž' || plán[radek + 1][sloupec] == 'Ž' || plán[radek + 1][sloupec] == 'N' || plán[radek + 1][sloupec] == 'L' || plán[radek + 1][sloupec] == 'l' || plán[radek + 1][sloupec] == 'j' || plán[radek + 1][sloupec] == 'f')))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Podzemí.PravýKonecStropu()));
                            // The half-tile-higher variant for open, 'N', ladder, 'j', 'J' or 't'
                            // cells that follow an 'F' or 't'.
                            if (sloupec != 0 && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 't') && (plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == 't'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.PravýKonecStropu()));
                            #endregion
                        }
                        else if (styl[radek][sloupec] == 'L') //Les
                        {
                            #region Maly svisly okraj
                            // A Les cell only gets front pieces at its border with 'P'. A '.' here
                            // after a 'P' cell holding 'F' adds MalýSvislýOkraj half a tile up,
                            // and after a 'P' cell holding 'L' it adds the piece on the cell's own
                            // row.
                            if (sloupec != 0 && styl[radek][sloupec - 1] == 'P' && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == 'F')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.MalýSvislýOkraj()));
                            if (sloupec != 0 && styl[radek][sloupec - 1] == 'P' && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == 'L')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.MalýSvislýOkraj()));
                            #endregion
                            #region Prava strana
                            // Reads styl and plán one row down and one column left, hence both
                            // guards. Example: a Les cell at (6, 2), whose left cell (5, 2) is a
                            // 'P' 'Z' and whose lower-left cell (5, 3) is a 'P' 'ž', gets
                            // PravýKonecStropu at (6, 2).
                            if (sloupec != 0 && radek != plán.Length - 1 && styl[radek][sloupec - 1] == 'P' && plán[radek][sloupec - 1] == 'Z' && styl[radek + 1][sloupec - 1] == 'P' && (plán[radek + 1][sloupec - 1] == 'ž' || plán[radek + 1][sloupec - 1] == 'Ž'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.PravýKonecStropu()));
                            #endregion
                        }
                        else if (styl[radek][sloupec] == 'A')//Lab
                        {
                            #region Zed nahoře
                            // Front pieces for 'A' cells. On row 0, a 'Z', 'F' or 'T' puts
                            // Laboratoř.Zeď one tile above the grid. This check is separate from
                            // the shape chain that follows.
                            if (radek == 0)
                            {
                                if (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'T')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Svět.Laboratoř.Zeď()));
                            }
                            #endregion
                            // Only 'Z' gets the lab wall tile itself, which is needed because the
                            // constructor leaves lab 'Z' cells empty.
                            if (plán[radek][sloupec] == 'Z') //Zeď
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Svět.Laboratoř.Zeď()));
                                // Extends the lab wall one column past the right edge. No corner
                                // piece at (sloupec + 1, -1) is added here, unlike the 'P' wall.
                                if (sloupec == plán[0].Length - 1)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Svět.Laboratoř.Zeď()));
                            }
                            #region Voda
                            else if (plán[radek][sloupec] == '0') //Kyselina
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.Kyselina()));
                            #endregion
                            #region Hladina
                            else if (plán[radek][sloupec] == '1') //Hladina
                            {
                                // The same surface rule as in 'P', using the Laboratoř pieces: the
                                // end piece goes first, and only after a 'Z', '3', 'J', 'T' or
                                // '8'.
                                if (sloupec != 0 && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == '3' || plán[radek][sloupec - 1] == 'J' || plán[radek][sloupec - 1] == 'T' || plán[radek][sloupec - 1] == '8'))
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.KonecHladiny()));

                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.Hladina()));
                            }
                            #endregion
                            #region Leva Klenba
                            else if (plán[radek][sloupec] == 'f' || plán[radek][sloupec] == '2')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.LeváKlenba1()));
                            else if (plán[radek][sloupec] == 'F' || plán[radek][sloupec] == '3')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.LeváKlenba2()));
                            #endregion
                            #region Pravá klenba
                            else if (plán[radek][sloupec] == 't' || plán[radek][sloupec] == '9')
                            {
                                // Here the shape is added before the numbered Kyselina piece, the
                                // reverse of the 'P' block. At equal ZIndex the liquid therefore
                                // draws over the arch or slope.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.PraváKlenba1()));
                                if (plán[radek][sloupec] == '9')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.Kyselina9()));
                            }
                            else if (plán[radek][sloupec] == 'T' || plán[radek][sloupec] == '8')
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.PraváKlenba2()));
                                if (plán[radek][sloupec] == '8')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.Kyselina8()));
                            }
                            #endregion
                            #region Levý kopec nahore
                            else if (plán[radek][sloupec] == 'l' || plán[radek][sloupec] == '5')
                            {
                                // Lab slopes add only the slope piece, plus the matching Kyselina
                                // for a digit. The slanted edge pieces of the 'P' block are not
                                // added here.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.LevýKopec1()));
                                if (plán[radek][sloupec] == '5')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.Kyselina5()));
                            }
                            #endregion
                            #region Levý kopec dole
                            else if (plán[radek][sloupec] == 'L' || plán[radek][sloupec] == '4')
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.LevýKopec2()));
                                if (plán[radek][sloupec] == '4')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.Kyselina4()));
                            }
                            #endregion
                            #region Pravý kopec nahore
                            else if (plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '6')
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.PravýKopec1()));
                                if (plán[radek][sloupec] == '6')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.Kyselina6()));
                            }
                            #endregion
                            #region Pravý kopec dole
                            else if (plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '7')
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.PravýKopec2()));
                                if (plán[radek][sloupec] == '7')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.Kyselina7()));
                            }
                            #endregion
                            #region Roh
                            // The same corner test as the 'P' KonecTrávy/KonecPodlahy check, but
                            // it always uses Laboratoř.KonecPodlahy. Its flag is true when the
                            // cell above is 'N'.
                            if (sloupec != 0 && radek != 0 && ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == '8') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 'N') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == '1')))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.KonecPodlahy(plán[radek - 1][sloupec] == 'N')));
                            #endregion
                            #region Svislý okraj
                            // Uses Podzemí.SvislýOkraj inside the lab block. The left test counts
                            // any neighbour of style 'P' as open. No piece is added above the grid
                            // on row 0, unlike in the right-hand test below.
                            if (sloupec != 0 &&
                                    (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'f' || plán[radek][sloupec - 1] == '1' || plán[radek][sloupec - 1] == '0' || styl[radek][sloupec - 1] == 'P')
                                    && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == '3'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.SvislýOkraj()));

                            if (sloupec != plán[0].Length - 1 &&
                                    (plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 't' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == '1' || plán[radek][sloupec + 1] == '0')
                                    && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '8'))
                            {
                                // The right-hand edge goes in the right neighbour's column. It is
                                // continued one tile above the grid when the cell is on row 0.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Podzemí.SvislýOkraj()));
                                if (radek == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Podzemí.SvislýOkraj()));
                            }
                            #endregion
                            #region Vodorovny okraj
                            // Puts the top edge on the row above. Here an upper cell of style 'P'
                            // also counts, where the 'P' block counted style 'A'. The last column
                            // gets a copy past the right edge.
                            if (radek != 0 && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == '8' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == '3') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'N' || plán[radek - 1][sloupec] == 'F' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == '1' || plán[radek - 1][sloupec] == '0' || plán[radek - 1][sloupec] == '9' || plán[radek - 1][sloupec] == '2' || styl[radek - 1][sloupec] == 'P'))
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.VodorovnýOkraj()));
                                if (sloupec == plán[0].Length - 1)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Podzemí.VodorovnýOkraj()));
                            }
                            // Puts the bottom edge at the cell itself. This one gets no copy past
                            // the right edge.
                            if (radek != plán.Length - 1 && (plán[radek + 1][sloupec] == '.' || plán[radek + 1][sloupec] == 'ž' || plán[radek + 1][sloupec] == 'Ž' || plán[radek + 1][sloupec] == 'N' || plán[radek + 1][sloupec] == 'L' || plán[radek + 1][sloupec] == 'l' || plán[radek + 1][sloupec] == 'j' || plán[radek + 1][sloupec] == 'J' || plán[radek + 1][sloupec] == '0' || plán[radek + 1][sloupec] == '1' || plán[radek + 1][sloupec] == '6') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '7' || plán[radek][sloupec] == '4'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.VodorovnýOkraj()));
                            #endregion
                            #region Maly svisly okraj
                            // The same four left/current pairs as in the 'P' front block, with
                            // MalýSvislýOkraj placed on the cell's row.
                            if (sloupec != 0 && (((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '0') && (plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == '4')) || (plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == '2') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'J' || plán[radek][sloupec - 1] == 'T') || ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'L') && (plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == '9') || (plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 'l') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l'))))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.MalýSvislýOkraj()));
                            // The half-tile-higher pairs, without the extra piece above the grid
                            // that the 'P' block adds on row 0.
                            if (sloupec != 0 && ((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == '1' || plán[radek][sloupec] == '0') && (plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == '3' || plán[radek][sloupec - 1] == 't') || ((plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '7' || plán[radek][sloupec] == '5') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'T' || plán[radek][sloupec - 1] == 'J') || ((plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == '8' || plán[radek][sloupec] == '2') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == 'f' || plán[radek][sloupec - 1] == '1' || plán[radek][sloupec - 1] == '0') || (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'L') && (plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == '6' || plán[radek][sloupec - 1] == '4')))))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.MalýSvislýOkraj()));
                            #endregion
                            #region Konec kopce nahore
                            // Hill-end pieces from the Laboratoř set, using the same neighbour
                            // tests as the 'P' block.
                            if (sloupec != 0 && plán[radek][sloupec] == 'L' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == '1'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.KonecKopceNahoru()));
                            else if (sloupec != 0 && plán[radek][sloupec] == 'l' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Laboratoř.KonecKopceNahoru()));
                            #endregion
                            #region Konec kopce dolu
                            // Unlike 'P', the downward hill end has no grass variant. 'j' and 'J'
                            // always get Laboratoř.KonecKopceDolu, on the row or half a tile up.
                            if (sloupec != 0 && radek != plán.Length - 1 && plán[radek][sloupec] == 'j' && (plán[radek + 1][sloupec - 1] == '.' || plán[radek + 1][sloupec - 1] == 'N' || plán[radek + 1][sloupec - 1] == 'ž' || plán[radek + 1][sloupec - 1] == 'Ž' || plán[radek + 1][sloupec - 1] == 'l' || plán[radek + 1][sloupec - 1] == 'L' || plán[radek + 1][sloupec - 1] == 'j' || plán[radek + 1][sloupec - 1] == '1'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.KonecKopceDolu()));
                            else if (sloupec != 0 && plán[radek][sloupec] == 'J' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l') && styl[radek][sloupec - 1] != 'N')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Laboratoř.KonecKopceDolu()));
                            #endregion
                            #region Prava strana
                            // The right end of the ceiling, one column to the right. In this block
                            // the lower-neighbour set also accepts '1'.
                            if (sloupec != plán[0].Length - 1 && radek != plán.Length - 1 && ((plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == 'T' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == 'f') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'T') && (plán[radek + 1][sloupec] == '.' || plán[radek + 1][sloupec] == 'ž' || plán[radek + 1][sloupec] == 'Ž' || plán[radek + 1][sloupec] == 'N' || plán[radek + 1][sloupec] == 'L' || plán[radek + 1][sloupec] == 'l' || plán[radek + 1][sloupec] == 'j' || plán[radek + 1][sloupec] == 'f' || plán[radek + 1][sloupec] == '1')))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Laboratoř.PravýKonecStropu()));
                            // The half-tile-higher variant after 'F' or 't', as in the other
                            // blocks.
                            if (sloupec != 0 && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 't') && (plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == 't'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Laboratoř.PravýKonecStropu()));
                            #endregion
                        }
                        // Ends the front pass for this cell. The back-pass chain below is the else
                        // side of the před test, so it never runs in the same call.
                        continue;
                    }
                    else if (styl[radek][sloupec] == 'V') //Věznice
                    {
                        #region Dvere do nebe
                        // Back pieces for 'V' cells. A '.' or 't' directly after a '.' of style
                        // 'N' gets Věznice.DoNebe. Failing that, a '.' after a '.' of style 'P'
                        // gets Věznice.DoPodzemí. Both read the left neighbour's style, so they
                        // fire only where the style changes along a row.
                        if (sloupec != 0 && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 't') && plán[radek][sloupec - 1] == '.' && styl[radek][sloupec - 1] == 'N')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.DoNebe()));
                        else if (sloupec != 0 && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == '.' && styl[radek][sloupec - 1] == 'P')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.DoPodzemí()));
                        #endregion
                        #region Dvere do nebe
                        // Looks upward. A ladder cell whose upper neighbour is also a ladder of
                        // style 'N' gets Nebe.DoVězniceDolů, placed in that upper cell one row
                        // above the current one.
                        if (radek != 0 && (plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž') && (plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž') && styl[radek - 1][sloupec] == 'N')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Nebe.DoVězniceDolů()));
                        #endregion
                        #region Zeď vlevo
                        // A 'T' after a '.' of style 'N' gets MaléDoNebe. Otherwise, a 'Z', 'T' or
                        // 'J' with an open, ladder, 't' or 'j' cell on its right places LeváZeď at
                        // that right-hand cell.
                        if (sloupec != 0 && plán[radek][sloupec] == 'T' && plán[radek][sloupec - 1] == '.' && styl[radek][sloupec - 1] == 'N')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.MaléDoNebe()));
                        else if (sloupec != plán[0].Length - 1 && (plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 't' || plán[radek][sloupec + 1] == 'j') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'J'))
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Věznice.LeváZeď()));

                            // The wall continues past the top edge on row 0, or past the bottom
                            // edge on the last row. In a single-row plan only the top copy is
                            // added, because of the else.
                            if (radek == 0)
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Věznice.LeváZeď()));
                            else if (radek == plán.Length - 1)
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek + 1), new Věznice.LeváZeď()));
                        }
                        #endregion
                        #region Mala leva zed
                        // Adds MaláLeváZeď at the cell and Věznice.Roh half a tile above it. This
                        // happens when a '.', ladder, 'N', 't' or 'j' cell follows an 'L' or 'j',
                        // or when an 'f' or 'T' follows a 'Z', 'J' or 'T'.
                        if (sloupec != 0 && (((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == 'j') && (plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j')) || (plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'J' || plán[radek][sloupec - 1] == 'T')))
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.MaláLeváZeď()));
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.Roh()));
                        }
                        // The other pairs put both pieces half a tile up. These are a '.', ladder,
                        // 'j' or 't' cell after 'F' or 't', and an 'l' or 'J' after 'Z', 'T' or
                        // 'J'.
                        if (sloupec != 0 && (((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 't') && (plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == 't')) || ((plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'J') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'T' || plán[radek][sloupec - 1] == 'J'))))
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.MaláLeváZeď()));
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.Roh()));
                        }
                        #endregion
                        #region Střecha
                        // Chooses roof or hill pieces by the style of the cell above: under an 'N'
                        // cell the slope letters become roof pieces, otherwise hill pieces. For
                        // 'l' and 'L', the radek != 0 test makes row 0 use the hill piece. The end
                        // of the chain gives the 'f' and 't' arches on the row, and 'F' and 'T'
                        // half a tile lower.
                        if (plán[radek][sloupec] == 'l')
                        {
                            if (radek != 0 && styl[radek - 1][sloupec] == 'N')
                            {
                                // LeváStřecha1 is added before the optional Hřebenáče, so the
                                // ridge draws over the roof at equal ZIndex. The ridge appears
                                // where an 'l' follows a 'j'.
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.LeváStřecha1()));
                                if (sloupec != 0 && plán[radek][sloupec - 1] == 'j')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.Hřebenáče()));
                            }
                            else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.LevýKopec1()));
                        }
                        else if (plán[radek][sloupec] == 'L')
                        {
                            if (radek != 0 && styl[radek - 1][sloupec] == 'N')
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.LeváStřecha2()));
                                // The capital pair, 'L' after 'J', gets the ridge half a tile up.
                                if (sloupec != 0 && plán[radek][sloupec - 1] == 'J')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.Hřebenáče()));
                                // In column 0, an 'L' roof also gets LeváStřecha1 one column left
                                // and one row up, outside the grid.
                                if (sloupec == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec - 1, radek - 1), new Věznice.LeváStřecha1()));
                            }
                            else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.LevýKopec2()));
                        }
                        else if (plán[radek][sloupec] == 'j')
                        {
                            // For 'j' and 'J' the test is reversed: radek == 0 is tested first.
                            // Row 0 therefore counts as having 'N' above and gets the roof, and
                            // the short circuit keeps radek - 1 from being read there.
                            if (radek == 0 || styl[radek - 1][sloupec] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.PraváStřecha1()));
                            else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.PravýKopec1()));
                        }
                        else if (plán[radek][sloupec] == 'J')
                        {
                            if (radek == 0 || styl[radek - 1][sloupec] == 'N')
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.PraváStřecha2()));
                                // On row 0, a 'J' roof also gets PraváStřecha1 one column to the
                                // right and one row above the grid.
                                if (radek == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Věznice.PraváStřecha1()));
                            }
                            else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.PravýKopec2()));
                        }
                        else if (plán[radek][sloupec] == 'f')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.LeváKlenba()));
                        else if (plán[radek][sloupec] == 'F')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Věznice.LeváKlenba()));
                        else if (plán[radek][sloupec] == 't')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.PraváKlenba()));
                        else if (plán[radek][sloupec] == 'T')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Věznice.PraváKlenba()));
                        #endregion
                        #region Podlaha
                        // Puts Věznice.Podlaha on the row above a 'Z', 'F', 'f', 'T' or 't' cell
                        // whose upper neighbour is open, 'N', a ladder or an arch. Row 0 gets no
                        // floor.
                        if (radek != 0 && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 't') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'N' || plán[radek - 1][sloupec] == 'F' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'ž'))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Věznice.Podlaha()));
                        #endregion
                        #region Roh zprava nahore
                        // Adds Věznice.Roh at the upper-right diagonal (sloupec + 1, radek - 1)
                        // when any of five patterns holds across this cell and its upper, right
                        // and upper-right neighbours. Example: 'Z' above, 'Z' to the right and '.'
                        // above-right match the first pattern. In the second pattern an upper 'l'
                        // counts only when the cell two rows up is not of style 'N'. radek < 2 is
                        // tested first there, so row 1 passes without reading row -1.
                        if (sloupec != plán[0].Length - 1 && radek != 0 && (
                                ((plán[radek - 1][sloupec] == 'Z' || plán[radek - 1][sloupec] == 'j' || plán[radek - 1][sloupec] == 'J' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 'L') && (plán[radek][sloupec + 1] == 'Z' || plán[radek][sloupec + 1] == 'L') && (plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 'j' || plán[radek - 1][sloupec + 1] == 't' || plán[radek - 1][sloupec + 1] == 'f' || plán[radek - 1][sloupec + 1] == 'ž' || plán[radek - 1][sloupec + 1] == 'Ž'))
                                || ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'J') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'N' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž' || (plán[radek - 1][sloupec] == 'l' && (radek < 2 || styl[radek - 2][sloupec] != 'N')) || plán[radek - 1][sloupec] == 'F' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 't') && (plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == 'J' || plán[radek][sloupec + 1] == 'l' || plán[radek][sloupec + 1] == '1' || styl[radek][sloupec + 1] == 'P'))
                                || ((plán[radek][sloupec + 1] == 'Z' || plán[radek][sloupec + 1] == 'f' || plán[radek][sloupec + 1] == 'F' || plán[radek][sloupec + 1] == 'T' || plán[radek][sloupec + 1] == 'L') && (plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'ž' || plán[radek - 1][sloupec + 1] == 'Ž' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 'f' || plán[radek - 1][sloupec + 1] == 't' || plán[radek - 1][sloupec + 1] == 'T') && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 't'))
                                || (plán[radek - 1][sloupec + 1] == 'j' && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'j'))
                                || ((plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'ž' || plán[radek - 1][sloupec + 1] == 'Ž' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 't' || plán[radek - 1][sloupec + 1] == 'j' || plán[radek - 1][sloupec + 1] == 'f') && (plán[radek - 1][sloupec] == 'Z' || plán[radek - 1][sloupec] == 'J' || plán[radek - 1][sloupec] == 'j' || plán[radek - 1][sloupec] == 'L' || plán[radek - 1][sloupec] == 'T') && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'f'))))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Věznice.Roh()));
                        #endregion
                        #region Roh prava dole
                        // Adds Roh half a tile up for an 'l' or 'J' after an open, 't' or 'l'
                        // cell, unless the left neighbour's style is 'N'.
                        if (sloupec != 0 && styl[radek][sloupec - 1] != 'N' && ((plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'J') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l')))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.Roh()));
                        #endregion
                        #region Nože
                        // In the plan, an 'N' cell gets Věznice.Nože, and 'ž' or 'Ž' get a ladder
                        // whose constructor flag is true for the capital.
                        if (plán[radek][sloupec] == 'N')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.Nože()));
                        else if (plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž') //Žebřík
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.Žebřík(plán[radek][sloupec] == 'Ž')));
                            // A top-end piece joins the ladder when the cell above is '.' or an
                            // arch letter.
                            if (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 'F')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.HorníKonecŽebříku()));
                        }
                        #endregion
                        // The lower end is placed on the first non-ladder cell under a ladder:
                        // this cell is not 'ž' or 'Ž', but the cell above it is. Row 0 has nothing
                        // above it and is skipped.
                        if (radek != 0 && plán[radek][sloupec] != 'ž' && plán[radek][sloupec] != 'Ž') //Konec žebříku
                        {
                            if (plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.DolníKonecŽebříku()));
                        }
                    }
                    else if (styl[radek][sloupec] == 'N') //Nebe
                    {
                        #region Dvere do vezeni
                        // Back pieces for 'N' cells. A '.' after a '.' of style 'V' gets
                        // Nebe.DoVěznice. Otherwise, a '.' or 'N' cell after a '.' or 'N' cell of
                        // style 'P' gets Věznice.DoPodzemí.
                        if (sloupec != 0 && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == '.' && styl[radek][sloupec - 1] == 'V')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Nebe.DoVěznice()));
                        else if (sloupec != 0 && ((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'N') && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N') && styl[radek][sloupec - 1] == 'P'))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.DoPodzemí()));
                        #endregion
                        #region Nože
                        // The same Nože and ladder pieces as in the 'V' block, all from the
                        // Věznice set. The 'P' and 'L' blocks use the Podzemí ladder instead.
                        if (plán[radek][sloupec] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.Nože()));
                        else if (plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž') //Žebřík
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.Žebřík(plán[radek][sloupec] == 'Ž')));
                            if (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 'F')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.HorníKonecŽebříku()));
                        }
                        #endregion
                        #region Roh zprava nahore
                        // Applies only where the right neighbour is of style 'V' or 'P'. A '.' or
                        // ladder cell next to a 'Z' whose upper cell is '.' or 'j' gets
                        // Věznice.Roh at (sloupec + 1, radek - 1).
                        if (sloupec != plán[0].Length - 1 && radek != 0 && (styl[radek][sloupec + 1] == 'V' || styl[radek][sloupec + 1] == 'P'))
                        {
                            if ((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž') && plán[radek][sloupec + 1] == 'Z' && (plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'j'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Věznice.Roh()));
                        }
                        #endregion
                        // Here the lower ladder end is found from the ladder cell itself and
                        // placed one row down, on the first cell beneath that is not a ladder. The
                        // guard keeps radek + 1 inside the plan, so a ladder on the last row gets
                        // no end piece.
                        if (radek != plán.Length - 1 && plán[radek + 1][sloupec] != 'ž' && plán[radek + 1][sloupec] != 'Ž') //Konec žebříku
                        {
                            if (plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 1), new Věznice.DolníKonecŽebříku()));
                        }
                        #region Podpora zdi
                        // A '.' directly above a 'Z', whose left neighbour on that lower row is
                        // 'N', gets Věznice.Roh at the cell.
                        if (sloupec != 0 && radek != plán.Length - 1 && plán[radek][sloupec] == '.' && plán[radek + 1][sloupec - 1] == 'N' && plán[radek + 1][sloupec] == 'Z')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.Roh()));
                        #endregion
                        #region Mala leva zed
                        // A '.' after an 'L' gets a small left wall from the set of the 'L' cell's
                        // style, 'P' or 'V'; other styles get no wall. Věznice.Roh is then added
                        // half a tile up unless the cell above-left is of style 'N', and it is
                        // always added on row 0.
                        if (sloupec != 0 && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == 'L')
                        {
                            if (styl[radek][sloupec - 1] == 'P')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.MaláLeváZeď()));
                            else if (styl[radek][sloupec - 1] == 'V')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.MaláLeváZeď()));

                            if (radek == 0 || styl[radek - 1][sloupec - 1] != 'N')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.Roh()));
                        }
                        #endregion
                    }
                    else if (styl[radek][sloupec] == 'P') //Podzemi
                    {
                        #region Podpora stropu:
                        // Back pieces for 'P' cells. This chain adds at most one background.
                        // Nebe.Pozadí goes behind an 'F' or 'f' above a cell of style 'N', or
                        // behind a 'J' with style 'N' both above and to the left. Failing that, a
                        // '.' or ladder under a 'Z', whose upper-right cell is of style 'L', puts
                        // Podzemí.Pozadí in that upper-right cell. Failing that, a slope under a
                        // cell of style 'L' gets Les.Pozadí.
                        if ((radek != plán.Length - 1) && ((plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'f') && styl[radek + 1][sloupec] == 'N') || ((radek != 0 && sloupec != 0 && styl[radek - 1][sloupec] == 'N') && styl[radek][sloupec - 1] == 'N' && plán[radek][sloupec] == 'J'))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Svět.Nebe.Pozadí()));
                        #endregion
                        #region Tráva
                        else if (radek != 0 && sloupec != plán[0].Length - 1 && styl[radek - 1][sloupec + 1] == 'L' && plán[radek - 1][sloupec] == 'Z' && (plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == '.'))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Podzemí.Pozadí()));
                        else if (radek != plán.Length - 1 && (plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'l') && styl[radek - 1][sloupec] == 'L')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Les.Pozadí()));
                        #endregion
                        #region Nebe do vezeni
                        // The same rule as in the 'V' back pass: a '.' or 't' after a '.' of style
                        // 'N' gets Věznice.DoNebe.
                        if (sloupec != 0 && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 't') && plán[radek][sloupec - 1] == '.' && styl[radek][sloupec - 1] == 'N')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.DoNebe()));
                        #endregion
                        #region Nebe do lesa
                        // Under a cell of style 'L', a '.', ladder or '1' cell gets
                        // Podzemí.DoLesa. Two more copies shift it a quarter tile: to the left
                        // when the left cell is '.' and the cell above-left is 'Z', and to the
                        // right when the upper-right cell is a 'P' 'T'.
                        if (radek != 0 && styl[radek - 1][sloupec] == 'L' && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == '1'))
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.DoLesa()));

                            // Example: at (4, 3), with '.' at (3, 3) and 'Z' at (3, 2), the extra
                            // DoLesa goes to (3.75, 3).
                            if (sloupec != 0 && plán[radek][sloupec - 1] == '.' && plán[radek - 1][sloupec - 1] == 'Z')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec - 0.25, radek), new Podzemí.DoLesa()));

                            if (sloupec != plán[0].Length - 1 && styl[radek - 1][sloupec + 1] == 'P' && plán[radek - 1][sloupec + 1] == 'T')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 0.25, radek), new Podzemí.DoLesa()));
                        }
                        #endregion
                        #region Dvere do nebe
                        // A '.', '1' or ladder cell under a '.' of style 'N' gets Podzemí.DoNebe.
                        if (radek != 0 && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == '1' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž') && plán[radek - 1][sloupec] == '.' && styl[radek - 1][sloupec] == 'N')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.DoNebe()));
                        #endregion
                        #region Nebe do vezeni
                        // A '.' after a '.' of style 'V' gets Nebe.DoVěznice, the same piece the
                        // 'N' block places at that boundary.
                        if (sloupec != 0 && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == '.' && styl[radek][sloupec - 1] == 'V')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Svět.Nebe.DoVěznice()));
                        #endregion
                        #region Leva zed
                        // Puts a left wall at the cell to the right of a 'Z', 'T', 'J' or '8' when
                        // that cell is open, liquid, 't' or 'j'. On row 0 a second LeváZeď goes to
                        // (sloupec + 1, -1).
                        if (sloupec != plán[0].Length - 1 && (plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 't' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == '1' || plán[radek][sloupec + 1] == '0') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '8'))
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Podzemí.LeváZeď()));

                            if (radek == 0)
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Podzemí.LeváZeď()));
                        }
                        // Adds a small left wall at the cell and Věznice.Roh half a tile up. The
                        // pairs are a '.', ladder, 'N', 't', 'j' or '0' after 'L', 'j' or '4', and
                        // an 'f', 'T' or '2' after 'Z', 'J' or 'T'.
                        if (sloupec != 0 && (((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '0') && (plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == '4')) || ((plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == '2') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'J' || plán[radek][sloupec - 1] == 'T'))))
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.MaláLeváZeď()));
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Svět.Věznice.Roh()));

                            // Only on the last row: a second small wall goes half a tile below the
                            // cell, at radek + 0.5.
                            if (radek == plán.Length - 1)
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Podzemí.MaláLeváZeď()));
                        }
                        // Both pieces go half a tile higher for a '.', ladder, 'j', 't', '1' or
                        // '0' after 'F', '3' or 't', and for an 'l', 'J', '5' or '7' after 'Z',
                        // 'T' or 'J'. On row 0 an extra small wall goes one tile above the grid.
                        if (sloupec != 0 && (((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == '1' || plán[radek][sloupec] == '0') && (plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == '3' || plán[radek][sloupec - 1] == 't')) || ((plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '5' || plán[radek][sloupec] == '7') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'T' || plán[radek][sloupec - 1] == 'J'))))
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.MaláLeváZeď()));
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Svět.Věznice.Roh()));

                            if (radek == 0)
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.MaláLeváZeď()));
                        }
                        #endregion
                        #region Zeď nahore
                        // For a solid, arch, '3' or '8' cell under an open, ladder, arch or liquid
                        // cell, puts a strip on the row above. The strip is Tráva when that upper
                        // cell is of style 'N', otherwise Podlaha.
                        if (radek != 0 && ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == '3' || plán[radek][sloupec] == '8') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'N' || plán[radek - 1][sloupec] == 'F' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == '1' || plán[radek - 1][sloupec] == '0' || plán[radek - 1][sloupec] == '9' || plán[radek - 1][sloupec] == '2')))
                        {
                            if (styl[radek - 1][sloupec] == 'N')
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.Tráva()));

                                // Extends the grass one tile past the left edge in column 0, or
                                // past the right edge in the last column. In a one-column plan
                                // only the left copy is added, because of the else.
                                if (sloupec == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec - 1, radek - 1), new Podzemí.Tráva()));
                                else if (sloupec == plán[0].Length - 1)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Podzemí.Tráva()));
                            }
                            else
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Podzemí.Podlaha()));

                                // The floor strip extends past the edges by the same column-0 and
                                // last-column rule as the grass.
                                if (sloupec == 0)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec - 1, radek - 1), new Podzemí.Podlaha()));
                                else if (sloupec == plán[0].Length - 1)
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Podzemí.Podlaha()));
                            }
                        }
                        #endregion
                        #region Roh zprava nahore
                        // Uses the same corner piece and diagonal point as the 'V' block, with the
                        // five patterns widened to accept digits and liquid characters. A sixth,
                        // style-based pattern also matches: a 'Z' next to a 'Z' or 'L', whose
                        // upper cell is '.' or 'N' of style 'P' or 'L', while the upper-right cell
                        // is of style 'N' or 'A'.
                        if (sloupec != plán[0].Length - 1 && radek != 0 && (
                                ((plán[radek - 1][sloupec] == 'Z' || plán[radek - 1][sloupec] == 'j' || plán[radek - 1][sloupec] == 'J' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 'L') && (plán[radek][sloupec + 1] == 'Z' || plán[radek][sloupec + 1] == 'L' || plán[radek][sloupec + 1] == 'F' || plán[radek][sloupec + 1] == '3') && (plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 'j' || plán[radek - 1][sloupec + 1] == 't' || plán[radek - 1][sloupec + 1] == 'f' || plán[radek - 1][sloupec + 1] == 'ž' || plán[radek - 1][sloupec + 1] == 'Ž' || plán[radek - 1][sloupec + 1] == '1' || plán[radek - 1][sloupec + 1] == '0' || plán[radek - 1][sloupec + 1] == '2'))
                                || ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '3' || plán[radek][sloupec] == '8') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'N' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'l' || plán[radek - 1][sloupec] == 'F' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == '0') && (plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == 'J' || plán[radek][sloupec + 1] == 'l' || plán[radek][sloupec + 1] == '1' || styl[radek][sloupec + 1] == 'V' || plán[radek][sloupec + 1] == '5' || plán[radek][sloupec + 1] == '0' || plán[radek][sloupec + 1] == '1'))
                                || ((plán[radek][sloupec + 1] == 'Z' || plán[radek][sloupec + 1] == 'f' || plán[radek][sloupec + 1] == 'F' || plán[radek][sloupec + 1] == 'T' || plán[radek][sloupec + 1] == '8' || plán[radek][sloupec + 1] == 'L') && (plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'ž' || plán[radek - 1][sloupec + 1] == 'Ž' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 'f' || plán[radek - 1][sloupec + 1] == 't' || plán[radek - 1][sloupec + 1] == 'T' || plán[radek - 1][sloupec + 1] == 'j') && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '1'))
                                || (plán[radek - 1][sloupec + 1] == 'j' && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'j'))
                                || ((plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'ž' || plán[radek - 1][sloupec + 1] == 'Ž' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 't' || plán[radek - 1][sloupec + 1] == 'j' || plán[radek - 1][sloupec + 1] == 'f' || plán[radek - 1][sloupec + 1] == '0') && (plán[radek - 1][sloupec] == 'Z' || plán[radek - 1][sloupec] == 'J' || plán[radek - 1][sloupec] == 'j' || plán[radek - 1][sloupec] == 'L' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == '8') && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == '1'))
                                || (plán[radek][sloupec] == 'Z' && (plán[radek][sloupec + 1] == 'Z' || plán[radek][sloupec + 1] == 'L') && (styl[radek - 1][sloupec + 1] == 'N' || styl[radek - 1][sloupec + 1] == 'A') && (styl[radek - 1][sloupec] == 'P' || styl[radek - 1][sloupec] == 'L') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'N'))))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Věznice.Roh()));
                        #endregion
                        #region Podpora zdi
                        // An 'l' or 'J' after an open, 't' or 'l' cell gets Věznice.Roh half a
                        // tile up. This is the same test as the 'V' block's lower-right corner,
                        // but without its condition on the left cell's style.
                        if (sloupec != 0 && (plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 'l'))
                        {
                            if (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.Roh()));
                        }
                        #endregion
                        #region Nože
                        // Nože comes from the Věznice set, while ladders and their top ends come
                        // from the Podzemí set.
                        if (plán[radek][sloupec] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.Nože()));
                        else if (plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž') //Žebřík
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Žebřík(plán[radek][sloupec] == 'Ž')));
                            if (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 'F')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.HorníKonecŽebříku()));
                        }
                        // The lower ladder end goes on the first non-ladder cell below a ladder,
                        // found from the cell under it, as in the 'V' block.
                        if (radek != 0 && plán[radek][sloupec] != 'ž' && plán[radek][sloupec] != 'Ž') //Konec žebříku
                        {
                            if (plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.DolníKonecŽebříku()));
                        }
                        #endregion
                        #region Tráva
                        // Slope cells choose between a grass strip and a floor strip by the style
                        // of the cell above: 'N' gives grass and any other style gives floor.
                        // Lower-case slopes and their digits use the cell's row, and capitals sit
                        // half a tile up.
                        if (plán[radek][sloupec] == 'l' || plán[radek][sloupec] == '5') //Levý kopec nahore
                        {
                            if (styl[radek - 1][sloupec] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.LeváTráva()));
                            else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.LeváPodlaha()));
                        }
                        else if (plán[radek][sloupec] == 'L' || plán[radek][sloupec] == '4') //Levý kopec dole
                        {
                            // Under 'N', a capital 'L' or '4' gets LeváTráva half a tile up. The
                            // extra corner to its right is tested only in this grass case.
                            if (styl[radek - 1][sloupec] == 'N')
                            {
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.LeváTráva()));
                                // A '.' of style 'N' to the right gets Věznice.Roh half a tile up,
                                // in that neighbour's column.
                                if (sloupec != plán[0].Length - 1 && plán[radek][sloupec + 1] == '.' && styl[radek][sloupec + 1] == 'N')
                                    doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 0.5), new Věznice.Roh()));
                            }
                            else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.LeváPodlaha()));
                        }
                        else if (plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '6') //Pravý kopec nahore
                        {
                            // On the upper right slope under 'N', Nebe.Pozadí is added first and
                            // PraváTráva after it, so at equal ZIndex the grass draws over the
                            // sky.
                            if (styl[radek - 1][sloupec] == 'N') { doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Nebe.Pozadí())); doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.PraváTráva())); }
                            else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.PraváPodlaha()));
                        }
                        else if (plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '7') //Pravý kopec dole
                        {
                            if (styl[radek - 1][sloupec] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.PraváTráva()));
                            else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.PraváPodlaha()));
                        }
                        #endregion
                        #region Hladina
                        if (plán[radek][sloupec] == '1')
                        {
                            // A '1' cell gets the back surface first and then, after a 'Z', '3',
                            // 'J', 'T' or '8', an end piece. This is the reverse of the front-pass
                            // order, so here the end piece draws over the surface at equal ZIndex.
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.HladinaZa()));
                            if (sloupec != 0 && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == '3' || plán[radek][sloupec - 1] == 'J' || plán[radek][sloupec - 1] == 'T' || plán[radek][sloupec - 1] == '8'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.KonecHladinyZa()));
                        }
                        #endregion
                    }
                    else if (styl[radek][sloupec] == 'L') //Les
                    {
                        #region Stromy vlevo
                        // Back pieces for 'L' cells. Column 0 gets Les.Pozadí one column past the
                        // left edge. The else if that follows therefore runs only when sloupec is
                        // above 0, which keeps its sloupec - 1 reads in range.
                        if (sloupec == 0) doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec - 1, radek), new Svět.Les.Pozadí()));
                        #endregion
                        #region Nebe do Lesa
                        else if (styl[radek][sloupec - 1] == 'P' && (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == 'f' || plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'l' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'j')) doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Svět.Podzemí.Pozadí()));
                        #endregion
                        #region Post nahore
                        // Nože and ladder pieces, chosen the same way as in the 'P' block.
                        if (plán[radek][sloupec] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Věznice.Nože()));
                        else if (plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž') //Žebřík
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.Žebřík(plán[radek][sloupec] == 'Ž')));
                            if (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 'F')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.HorníKonecŽebříku()));
                        }
                        if (radek != 0 && plán[radek][sloupec] != 'ž' && plán[radek][sloupec] != 'Ž') //Konec žebříku
                        {
                            if (plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.DolníKonecŽebříku()));
                        }
                        #endregion
                        #region Roh
                        // A '.' after a 'P' cell holding 'F' gets Věznice.Roh half a tile up. The
                        // small wall check below adds the matching wall at the same point.
                        if (sloupec != 0 && plán[radek][sloupec - 1] == 'F' && plán[radek][sloupec] == '.' && styl[radek][sloupec - 1] == 'P')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Svět.Věznice.Roh()));

                        // A '.', ladder or 'N' cell next to a 'P' 'Z', whose upper cell is '.',
                        // 'N' or 'j', gets the corner at (sloupec + 1, radek - 1).
                        if (sloupec != plán[0].Length - 1 && radek != 0 && styl[radek][sloupec + 1] == 'P' && plán[radek][sloupec + 1] == 'Z' && (plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 'j') && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N'))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Svět.Věznice.Roh()));
                        #endregion
                        #region Maly svisly okraj
                        // At a border with 'P' on the left, the small wall sits half a tile up
                        // after 'F'. After 'L' it sits on the row, with a corner half a tile up.
                        if (sloupec != 0 && styl[radek][sloupec - 1] == 'P' && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == 'F')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Podzemí.MaláLeváZeď()));

                        if (sloupec != 0 && styl[radek][sloupec - 1] == 'P' && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == 'L')
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Podzemí.MaláLeváZeď()));
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Svět.Věznice.Roh()));
                        }
                        #endregion
                        #region Trava
                        // Puts roots where a Les cell sits above a cell of another style, choosing
                        // the piece and its row from the character below. 'l' and 'j' put roots on
                        // the row below, 'L' and 'J' half a tile down, and any other character at
                        // the Les cell itself. Example: a Les cell at (2, 1) above a 'P' 'L' gets
                        // LevéKořeny at (2, 1.5).
                        if (radek != plán.Length - 1 && styl[radek + 1][sloupec] != 'L')
                        {
                            if (plán[radek + 1][sloupec] == 'l') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 1), new Les.LevéKořeny()));
                            else if (plán[radek + 1][sloupec] == 'L') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Les.LevéKořeny()));
                            else if (plán[radek + 1][sloupec] == 'j') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 1), new Les.PravéKořeny()));
                            else if (plán[radek + 1][sloupec] == 'J') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 0.5), new Les.PravéKořeny()));
                            else doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Les.Kořeny()));
                        }
                        #endregion
                    }
                    else if (styl[radek][sloupec] == 'A') //Lab
                    {
                        #region Maly svisly okraj
                        // Back pieces for 'A' cells. A '.' after a '.' of style 'P' gets
                        // Věznice.DoPodzemí.
                        if (sloupec != 0 && plán[radek][sloupec] == '.' && plán[radek][sloupec - 1] == '.' && styl[radek][sloupec - 1] == 'P')
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Svět.Věznice.DoPodzemí()));
                        #endregion
                        #region Leva podlaha
                        // Slope floors: lower-case slopes and their digits sit on the row, and
                        // capitals sit half a tile up.
                        if (plán[radek][sloupec] == 'l' || plán[radek][sloupec] == '5') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.LeváPodlaha()));
                        else if (plán[radek][sloupec] == 'L' || plán[radek][sloupec] == '4') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Laboratoř.LeváPodlaha()));
                        else if (plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '6') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.PraváPodlaha()));
                        else if (plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '7') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Laboratoř.PraváPodlaha()));
                        #endregion
                        #region Podlaha
                        // Puts Laboratoř.Podlaha on the row above a solid, arch, '3' or '8' cell
                        // whose upper neighbour is open, a ladder, an arch or one of the listed
                        // digits.
                        if (radek != 0 && ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == '3' || plán[radek][sloupec] == '8') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'N' || plán[radek - 1][sloupec] == 'F' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == '1' || plán[radek - 1][sloupec] == '0' || plán[radek - 1][sloupec] == '2' || plán[radek - 1][sloupec] == '9')))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Laboratoř.Podlaha()));
                        #endregion
                        #region Kyselina
                        // An 'N' cell gets Laboratoř.Lasery here, where the other styles place
                        // Nože.
                        if (plán[radek][sloupec] == 'N') doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Svět.Laboratoř.Lasery()));
                        #endregion
                        #region Leva zed
                        // Puts a left wall in the right neighbour's column, with no copy above the
                        // grid on row 0.
                        if (sloupec != plán[0].Length - 1 && (plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 't' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == '1' || plán[radek][sloupec + 1] == '0') && (plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '8'))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek), new Laboratoř.LeváZeď()));
                        #endregion
                        #region Roh zprava nahore
                        // The same five-pattern corner as the 'P' block, with a few extra
                        // characters accepted in some patterns. The style-based sixth pattern of
                        // the 'P' block is not part of this test.
                        if (sloupec != plán[0].Length - 1 && radek != 0 && (
                                ((plán[radek - 1][sloupec] == 'Z' || plán[radek - 1][sloupec] == 'j' || plán[radek - 1][sloupec] == 'J' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == 'L') && (plán[radek][sloupec + 1] == 'Z' || plán[radek][sloupec + 1] == 'L' || plán[radek][sloupec + 1] == 'F' || plán[radek][sloupec + 1] == 'T' || plán[radek][sloupec + 1] == '3' || plán[radek][sloupec + 1] == '4') && (plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 'j' || plán[radek - 1][sloupec + 1] == 't' || plán[radek - 1][sloupec + 1] == 'f' || plán[radek - 1][sloupec + 1] == 'ž' || plán[radek - 1][sloupec + 1] == 'Ž' || plán[radek - 1][sloupec + 1] == '1' || plán[radek - 1][sloupec + 1] == '0' || plán[radek - 1][sloupec + 1] == '2'))
                                || ((plán[radek][sloupec] == 'Z' || plán[radek][sloupec] == 'F' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '3' || plán[radek][sloupec] == '8') && (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'N' || plán[radek - 1][sloupec] == 'ž' || plán[radek - 1][sloupec] == 'Ž' || plán[radek - 1][sloupec] == 'l' || plán[radek - 1][sloupec] == 'F' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == '0') && (plán[radek][sloupec + 1] == '.' || plán[radek][sloupec + 1] == 'N' || plán[radek][sloupec + 1] == 'ž' || plán[radek][sloupec + 1] == 'Ž' || plán[radek][sloupec + 1] == 'j' || plán[radek][sloupec + 1] == 'J' || plán[radek][sloupec + 1] == 'l' || plán[radek][sloupec + 1] == '1' || styl[radek][sloupec + 1] == 'V' || plán[radek][sloupec + 1] == '5' || plán[radek][sloupec + 1] == '1' || plán[radek][sloupec + 1] == '0'))
                                || ((plán[radek][sloupec + 1] == 'Z' || plán[radek][sloupec + 1] == 'f' || plán[radek][sloupec + 1] == 'F' || plán[radek][sloupec + 1] == 'T' || plán[radek][sloupec + 1] == '8' || plán[radek][sloupec + 1] == 'L') && (plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'ž' || plán[radek - 1][sloupec + 1] == 'Ž' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 'f' || plán[radek - 1][sloupec + 1] == 't' || plán[radek - 1][sloupec + 1] == 'T' || plán[radek - 1][sloupec + 1] == 'j') && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '1'))
                                || (plán[radek - 1][sloupec + 1] == 'j' && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'j'))
                                || ((plán[radek - 1][sloupec + 1] == '.' || plán[radek - 1][sloupec + 1] == 'ž' || plán[radek - 1][sloupec + 1] == 'Ž' || plán[radek - 1][sloupec + 1] == 'N' || plán[radek - 1][sloupec + 1] == 't' || plán[radek - 1][sloupec + 1] == 'j' || plán[radek - 1][sloupec + 1] == 'f' || plán[radek - 1][sloupec + 1] == '0' || plán[radek - 1][sloupec + 1] == '1') && (plán[radek - 1][sloupec] == 'Z' || plán[radek - 1][sloupec] == 'J' || plán[radek - 1][sloupec] == 'j' || plán[radek - 1][sloupec] == 'L' || plán[radek - 1][sloupec] == 'T' || plán[radek - 1][sloupec] == '8') && (plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 'L' || plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 'f' || plán[radek][sloupec] == '1' || plán[radek][sloupec] == '0'))))
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec + 1, radek - 1), new Věznice.Roh()));
                        #endregion
                        #region Podpora zdi
                        // Adds a corner half a tile up for a 'J' or 'l' after an open, 't' or 'l'
                        // cell.
                        if (sloupec != 0 && (plán[radek][sloupec] == 'J' || plán[radek][sloupec] == 'l'))
                        {
                            if (plán[radek][sloupec - 1] == '.' || plán[radek][sloupec - 1] == 'N' || plán[radek][sloupec - 1] == 'ž' || plán[radek][sloupec - 1] == 'Ž' || plán[radek][sloupec - 1] == 't' || plán[radek][sloupec - 1] == 'l')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.Roh()));
                        }
                        #endregion
                        #region Maly svisly okraj
                        // Adds the small lab wall plus a corner, using the same two left/current
                        // pairs as the 'P' back pass.
                        if (sloupec != 0 && (((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'N' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == '0') && (plán[radek][sloupec - 1] == 'L' || plán[radek][sloupec - 1] == 'j' || plán[radek][sloupec - 1] == '4')) || (plán[radek][sloupec] == 'f' || plán[radek][sloupec] == 'T' || plán[radek][sloupec] == '2') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'J' || plán[radek][sloupec - 1] == 'T')))
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.MaláLeváZeď()));
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.Roh()));
                        }

                        // The half-tile-higher pairs of the 'P' back pass, without its row-0 copy.
                        if (sloupec != 0 && (((plán[radek][sloupec] == '.' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž' || plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'j' || plán[radek][sloupec] == 't' || plán[radek][sloupec] == '1' || plán[radek][sloupec] == '0') && (plán[radek][sloupec - 1] == 'F' || plán[radek][sloupec - 1] == '3' || plán[radek][sloupec - 1] == 't')) || (plán[radek][sloupec] == 'l' || plán[radek][sloupec] == 'J' || plán[radek][sloupec] == '5' || plán[radek][sloupec] == '7') && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == 'T' || plán[radek][sloupec - 1] == 'J')))
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Laboratoř.MaláLeváZeď()));
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 0.5), new Věznice.Roh()));
                        }
                        #endregion
                        #region Žebřík
                        // The ladder's end piece is chosen by looking down first, then up. A solid
                        // or arch below gives PodlažníKonecŽebříku, and an open, slope, '1' or 'N'
                        // cell below gives DolníKonecŽebříku. Only when neither holds is the cell
                        // above checked for HorníKonecŽebříku. Each ladder cell gets at most one
                        // end piece, placed in the neighbouring cell.
                        if (plán[radek][sloupec] == 'ž' || plán[radek][sloupec] == 'Ž')
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.Žebřík(plán[radek][sloupec] == 'Ž')));
                            if (plán[radek + 1][sloupec] == 'Z' || plán[radek + 1][sloupec] == 'F' || plán[radek + 1][sloupec] == 'T' || plán[radek + 1][sloupec] == '3' || plán[radek + 1][sloupec] == '8')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 1), new Laboratoř.PodlažníKonecŽebříku()));
                            else if (plán[radek + 1][sloupec] == '.' || plán[radek + 1][sloupec] == '1' || plán[radek + 1][sloupec] == 'j' || plán[radek + 1][sloupec] == 'J' || plán[radek + 1][sloupec] == 'L' || plán[radek + 1][sloupec] == 'l' || plán[radek + 1][sloupec] == 'N')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek + 1), new Laboratoř.DolníKonecŽebříku()));
                            else if (plán[radek - 1][sloupec] == '.' || plán[radek - 1][sloupec] == 'F' || plán[radek - 1][sloupec] == 'f' || plán[radek - 1][sloupec] == 't' || plán[radek - 1][sloupec] == 'T')
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek - 1), new Laboratoř.HorníKonecŽebříku()));
                        }
                        #endregion
                        #region Hladina
                        // Adds the back surface first, then an end piece after a 'Z', '3', 'J',
                        // 'T' or '8', as in the 'P' back pass.
                        if (plán[radek][sloupec] == '1')
                        {
                            doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.HladinaZa()));
                            if (sloupec != 0 && (plán[radek][sloupec - 1] == 'Z' || plán[radek][sloupec - 1] == '3' || plán[radek][sloupec - 1] == 'J' || plán[radek][sloupec - 1] == 'T' || plán[radek][sloupec - 1] == '8'))
                                doplňující.Add(new KeyValuePair<Point, Control>(new Point(sloupec, radek), new Laboratoř.KonecHladinyZa()));
                        }
                        #endregion
                    }
                }
            }

            // Converts grid points to pixels by multiplying X by šířkaObjektuVpx and Y by
            // výškaObjektuVpx. For example, (3, 2.5) becomes Left 3 × šířkaObjektuVpx and Top 2.5
            // × výškaObjektuVpx. Points outside the grid give negative offsets or offsets past the
            // grid's width.
            foreach (KeyValuePair<Point, Control> control in doplňující)
            {
                Canvas.SetLeft(control.Value, control.Key.X * Obrazovky.Úroveň.šířkaObjektuVpx);
                Canvas.SetTop(control.Value, control.Key.Y * Obrazovky.Úroveň.výškaObjektuVpx);
                // Children are appended in list order, which fixes the draw order among pieces
                // with equal ZIndex.
                vrstva.Children.Add(control.Value);
            }
        }

        /// <summary>
        /// Creates decoration controls from (grid point, name) pairs: před true builds the front
        /// set and false the back set. A name matching no branch in the chosen set is skipped
        /// silently, so a name from the other set adds nothing. Several names carry parameters at
        /// fixed character positions right after a prefix, read by index. A name shorter than its
        /// prefix plus its parameters throws IndexOutOfRangeException.
        /// </summary>
        public static void Dekorace(Canvas vrstva, string[] plán, string[] styl, List<KeyValuePair<Point, string>> dekorace, Dictionary<Point, char> jemnéTypy, bool před = false)
        {
            List<KeyValuePair<Point, Control>> dekorační = new List<KeyValuePair<Point, Control>>();
            if (před)
            {
                // For 'světlo' the digit at index 6 is parsed, so 'světlo3' gives 3; for 'podpěra'
                // the digit at index 7 is parsed. For 'kámen', every occurrence of 'kámen' is
                // removed and the rest is parsed as a whole number, so 'kámen12' gives 12. A
                // non-digit at those positions makes int.Parse throw FormatException.
                foreach (KeyValuePair<Point, string> ozdoba in dekorace)
                {
                    // 'ventilace1' is the front name and 'ventilace0' the back name for the same
                    // Ventilace control. 'kamera' has six characters, so indices 6 and 7 are two
                    // flags: 'kamera10' gives true and false.
                    if (ozdoba.Value == "ventilace1") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Ventilace()));
                    else if (ozdoba.Value.StartsWith("kamera")) dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Kamera(ozdoba.Value[6] == '1', ozdoba.Value[7] == '1')));
                    else if (ozdoba.Value.StartsWith("světlo")) dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Světlo(int.Parse(ozdoba.Value[6].ToString()))));
                    else if (ozdoba.Value.StartsWith("podpěra")) dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Podzemí.Dekorace.Podpěra(int.Parse(ozdoba.Value[7].ToString()))));
                    else if (ozdoba.Value.StartsWith("kámen")) dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Podzemí.Dekorace.Kámen(int.Parse(ozdoba.Value.Replace("kámen", string.Empty)))));
                    else if (ozdoba.Value == "hřib") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Les.Dekorace.Hřib()));
                    else if (ozdoba.Value == "muchomurka") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Les.Dekorace.Muchomurka()));
                    else if (ozdoba.Value == "smrk") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Les.Dekorace.Smrk()));
                    else if (ozdoba.Value == "borovice") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Les.Dekorace.Borovice()));
                    else if (ozdoba.Value == "bříza") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Les.Dekorace.Bříza()));
                    else if (ozdoba.Value == "zábradlí") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Laboratoř.Dekorace.Zábradlí()));
                }
            }
            else
            {
                // 'vězení' has six characters: indices 6 and 7 are flags and index 8 is a digit,
                // so 'vězení103' gives true, false and 3. 'exit' has four characters: index 4 is a
                // flag and index 5 a digit, so 'exit12' gives true and 2.
                foreach (KeyValuePair<Point, string> ozdoba in dekorace)
                {
                    // The branches are tried in order, and 'starýExit' does not start with 'exit',
                    // so it reaches its own equality test. For 'průchod' (seven characters), index
                    // 7 picks the colour: 'Z' gives Zelená, 'Č' gives Červená, and any other
                    // character gives Modrá.
                    if (ozdoba.Value.StartsWith("vězení")) dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Vězení(ozdoba.Value[6] == '1', ozdoba.Value[7] == '1', int.Parse(ozdoba.Value[8].ToString()))));
                    else if (ozdoba.Value == "postel") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Postel()));
                    else if (ozdoba.Value == "záchod") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Záchod()));
                    else if (ozdoba.Value == "okno") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Okno()));
                    else if (ozdoba.Value == "ventilace0") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Ventilace()));
                    else if (ozdoba.Value == "lavicka") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Lavička()));
                    else if (ozdoba.Value.StartsWith("exit")) dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Exit(ozdoba.Value[4] == '1', int.Parse(ozdoba.Value[5].ToString()))));
                    else if (ozdoba.Value == "cil") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Cíl()));
                    else if (ozdoba.Value == "regál") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.Regál()));
                    else if (ozdoba.Value == "pochodeň") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Podzemí.Dekorace.Pochodeň()));
                    else if (ozdoba.Value == "malýMrak") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Nebe.Dekorace.MalýMrak()));
                    else if (ozdoba.Value == "velkýMrak") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Nebe.Dekorace.VelkýMrak()));
                    else if (ozdoba.Value == "schodyDolů") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.SchodyDolů()));
                    else if (ozdoba.Value == "schodyNahoru") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Věznice.Dekorace.SchodyNahoru()));
                    else if (ozdoba.Value == "lucerna") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Podzemí.Dekorace.Lucerna()));
                    else if (ozdoba.Value == "starýExit") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Podzemí.Dekorace.Exit()));
                    else if (ozdoba.Value == "šachta") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Podzemí.Dekorace.Šachta()));
                    else if (ozdoba.Value.StartsWith("průchod")) dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Laboratoř.Dekorace.Průchod(ozdoba.Value[7] == 'Z' ? Svět.Laboratoř.Dekorace.Průchod.Barvy.Zelená : ozdoba.Value[7] == 'Č' ? Svět.Laboratoř.Dekorace.Průchod.Barvy.Červená : Svět.Laboratoř.Dekorace.Průchod.Barvy.Modrá)));
                    else if (ozdoba.Value == "počítač") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Laboratoř.Dekorace.Počítač()));
                    else if (ozdoba.Value == "pracoviště") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Svět.Laboratoř.Dekorace.Pracoviště()));
                    else if (ozdoba.Value == "loď") dekorační.Add(new KeyValuePair<Point, Control>(ozdoba.Key, new Obrázky.Loď()));
                }
            }

            // Uses the same scaling by tile size in pixels and the same append order as
            // Doplňující.
            foreach (KeyValuePair<Point, Control> control in dekorační)
            {
                Canvas.SetLeft(control.Value, control.Key.X * Obrazovky.Úroveň.šířkaObjektuVpx);
                Canvas.SetTop(control.Value, control.Key.Y * Obrazovky.Úroveň.výškaObjektuVpx);
                vrstva.Children.Add(control.Value);
            }
        }

        /// <summary>
        /// Writes point markers for 'postel' and 'schodyDolů' decorations into jemnéTypy; other
        /// names add nothing. Each point is the decoration's grid point scaled by šířkaObjektu and
        /// výškaObjektu (not the Vpx sizes), plus a small offset. Dictionary.Add throws
        /// ArgumentException for a key that is already present. Overlapping markers from two
        /// decorations, or a marker at a point already in jemnéTypy, therefore stop the loop.
        /// </summary>
        public static void JemnéTypyDekorací(List<KeyValuePair<Point, string>> dekorace, Dictionary<Point, char> jemnéTypy)
        {
            foreach (KeyValuePair<Point, string> kvp in dekorace)
            {
                if (kvp.Value == "postel")
                {
                    // For 'postel' the markers span 13 columns: column 0 rows 3 to 6, row 4
                    // columns 1 to 11, and column 12 rows 4 to 6, all 'Z'. Two 'K' points are
                    // added as well, making 20 entries in all, none repeating.
                    for (int y = 3; y < 7; y++)
                        jemnéTypy.Add(new Point(kvp.Key.X * Obrazovky.Úroveň.šířkaObjektu, kvp.Key.Y * Obrazovky.Úroveň.výškaObjektu + y), 'Z');
                    // Offsets are added after scaling. For a bed at grid point (2, 3), this run
                    // covers X from 2 × šířkaObjektu + 1 to 2 × šířkaObjektu + 11 at Y = 3 ×
                    // výškaObjektu + 4.
                    for (int x = 1; x < 12; x++)
                        jemnéTypy.Add(new Point(kvp.Key.X * Obrazovky.Úroveň.šířkaObjektu + x, kvp.Key.Y * Obrazovky.Úroveň.výškaObjektu + 4), 'Z');
                    for (int y = 4; y < 7; y++)
                        jemnéTypy.Add(new Point(kvp.Key.X * Obrazovky.Úroveň.šířkaObjektu + 12, kvp.Key.Y * Obrazovky.Úroveň.výškaObjektu + y), 'Z');
                    // Each 'K' sits one step above the topmost 'Z' of an end column: (12, 3) above
                    // (12, 4), and (0, 2) above (0, 3).
                    jemnéTypy.Add(new Point(kvp.Key.X * Obrazovky.Úroveň.šířkaObjektu + 12, kvp.Key.Y * Obrazovky.Úroveň.výškaObjektu + 3), 'K');
                    jemnéTypy.Add(new Point(kvp.Key.X * Obrazovky.Úroveň.šířkaObjektu, kvp.Key.Y * Obrazovky.Úroveň.výškaObjektu + 2), 'K');
                }
                else if (kvp.Value == "schodyDolů")
                {
                    // For 'schodyDolů', 18 'Z' markers run up column offset 19, from row offset
                    // -18 to -1, all above the decoration's own point.
                    for (int y = -18; y < 0; y++)
                        jemnéTypy.Add(new Point(kvp.Key.X * Obrazovky.Úroveň.šířkaObjektu + 19, kvp.Key.Y * Obrazovky.Úroveň.výškaObjektu + y), 'Z');
                }
            }
        }
    }
}
