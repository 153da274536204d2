/*
 * Renders a string as glyph controls, mapping each supported character to its own control and
 * falling back to a yellow Label for any other. Each line is a WrapPanel inside the text panel,
 * and the two-character sequence backslash-n starts a new one. The Obsah setter rebuilds all
 * panels and sums glyph widths measured at the base size of 100, which Šířka scales by Velikost.
 * Height is always line count times Velikost: Obsah sets it while building, and Velikost
 * recomputes it from the current panel count, so either may be set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Draverix.Písmena
{
  /// <summary>
  /// Stránka s textem
  /// </summary>
  public partial class DraverixText : UserControl
  {
    /// <summary>
    /// Last string given to Obsah, returned unchanged by the getter.
    /// </summary>
    private String obsah;
    /// <summary>
    /// Line height; 100 is also the base size that Šířka scales from.
    /// </summary>
    private double fontSize;
    /// <summary>
    /// Unscaled total of glyph widths across all lines together, not the widest line.
    /// </summary>
    private double šířka;

    public DraverixText()
    {
      InitializeComponent();
      obsah = "";
      šířka = 0;
      this.fontSize = 100;
    }

    /// <summary>
    /// Obsah stránky
    /// </summary>
    public String Obsah
    {
      get { return this.obsah; }
      set
      {
        obsah = value;
        // Reset so the width reflects only the new string.
        šířka = 0;
        // Drops the previous lines before rebuilding.
        text.Children.Clear();
        // řádka.Last() is always the line currently being filled.
        List<WrapPanel> řádka = new List<WrapPanel>();
        řádka.Add(new WrapPanel());
        text.Children.Add(řádka[0]);
        // Height starts at one line and grows by Velikost for each backslash-n.
        this.Height = this.Velikost;
        for (int i = 0; i < obsah.Length; i++)
        {
          // Placeholder that every case except the backslash replaces.
          Control písmeno = new Control();
          switch (obsah[i])
          {
            case ' ':
              písmeno = new Mezera();
              break;
            case '0':
              písmeno = new Číslo_0();
              break;
            case '1':
              písmeno = new Číslo_1();
              break;
            case '2':
              písmeno = new Číslo_2();
              break;
            case '3':
              písmeno = new Číslo_3();
              break;
            case '4':
              písmeno = new Číslo_4();
              break;
            case '5':
              písmeno = new Číslo_5();
              break;
            case '6':
              písmeno = new Číslo_6();
              break;
            case '7':
              písmeno = new Číslo_7();
              break;
            case '8':
              písmeno = new Číslo_8();
              break;
            case '9':
              písmeno = new Číslo_9();
              break;
            case 'a':
              písmeno = new Písmeno_a();
              break;
            // Lowercase letters map to Písmeno_ classes and uppercase to the same name with a _v
            // suffix; characters without a case here, such as 'q' or 'X', fall to the default
            // Label.
            case 'A':
              písmeno = new Písmeno_a_v();
              break;
            case 'ä':
              písmeno = new Písmeno_ä();
              break;
            case 'á':
              písmeno = new Písmeno_á();
              break;
            case 'b':
              písmeno = new Písmeno_b();
              break;
            case 'B':
              písmeno = new Písmeno_b_v();
              break;
            case 'c':
              písmeno = new Písmeno_c();
              break;
            case 'C':
              písmeno = new Písmeno_c_v();
              break;
            case 'č':
              písmeno = new Písmeno_č();
              break;
            case 'Č':
              písmeno = new Písmeno_č_v();
              break;
            case 'd':
              písmeno = new Písmeno_d();
              break;
            case 'D':
              písmeno = new Písmeno_d_v();
              break;
            case 'ď':
              písmeno = new Písmeno_ď();
              break;
            case 'e':
              písmeno = new Písmeno_e();
              break;
            case 'E':
              písmeno = new Písmeno_e_v();
              break;
            case 'é':
              písmeno = new Písmeno_é();
              break;
            case 'ě':
              písmeno = new Písmeno_ě();
              break;
            case 'f':
              písmeno = new Písmeno_f();
              break;
            case 'F':
              písmeno = new Písmeno_f_v();
              break;
            case 'g':
              písmeno = new Písmeno_g();
              break;
            case 'G':
              písmeno = new Písmeno_g_v();
              break;
            case 'h':
              písmeno = new Písmeno_h();
              break;
            case 'H':
              písmeno = new Písmeno_h_v();
              break;
            case 'i':
              písmeno = new Písmeno_i();
              break;
            case 'I':
              písmeno = new Písmeno_i_v();
              break;
            case 'í':
              písmeno = new Písmeno_í();
              break;
            case 'j':
              písmeno = new Písmeno_j();
              break;
            case 'J':
              písmeno = new Písmeno_j_v();
              break;
            case 'k':
              písmeno = new Písmeno_k();
              break;
            case 'K':
              písmeno = new Písmeno_k_v();
              break;
            case 'l':
              písmeno = new Písmeno_l();
              break;
            case 'L':
              písmeno = new Písmeno_l_v();
              break;
            case 'ľ':
              písmeno = new Písmeno_ľ();
              break;
            case 'm':
              písmeno = new Písmeno_m();
              break;
            case 'M':
              písmeno = new Písmeno_m_v();
              break;
            case 'n':
              písmeno = new Písmeno_n();
              break;
            case 'ň':
              písmeno = new Písmeno_ň();
              break;
            case 'N':
              písmeno = new Písmeno_n_v();
              break;
            case 'o':
              písmeno = new Písmeno_o();
              break;
            case 'O':
              písmeno = new Písmeno_o_v();
              break;
            case 'ó':
              písmeno = new Písmeno_ó();
              break;
            case 'ö':
              písmeno = new Písmeno_ö();
              break;
            case 'ô':
              písmeno = new Písmeno_ô();
              break;
            case 'p':
              písmeno = new Písmeno_p();
              break;
            case 'P':
              písmeno = new Písmeno_p_v();
              break;
            case 'Q':
              písmeno = new Písmeno_q_v();
              break;
            case 'r':
              písmeno = new Písmeno_r();
              break;
            case 'R':
              písmeno = new Písmeno_r_v();
              break;
            case 'ř':
              písmeno = new Písmeno_ř();
              break;
            case 's':
              písmeno = new Písmeno_s();
              break;
            case 'S':
              písmeno = new Písmeno_s_v();
              break;
            case 'š':
              písmeno = new Písmeno_š();
              break;
            case 'Š':
              písmeno = new Písmeno_š_v();
              break;
            case 't':
              písmeno = new Písmeno_t();
              break;
            case 'T':
              písmeno = new Písmeno_t_v();
              break;
            case 'ť':
              písmeno = new Písmeno_ť();
              break;
            case 'u':
              písmeno = new Písmeno_u();
              break;
            case 'U':
              písmeno = new Písmeno_u_v();
              break;
            case 'ú':
              písmeno = new Písmeno_ú();
              break;
            case 'Ú':
              písmeno = new Písmeno_ú_v();
              break;
            case 'ů':
              písmeno = new Písmeno_ů();
              break;
            case 'v':
              písmeno = new Písmeno_v();
              break;
            case 'V':
              písmeno = new Písmeno_v_v();
              break;
            case 'w':
              písmeno = new Písmeno_w();
              break;
            case 'W':
              písmeno = new Písmeno_w_v();
              break;
            case 'x':
              písmeno = new Písmeno_x();
              break;
            case 'y':
              písmeno = new Písmeno_y();
              break;
            case 'ý':
              písmeno = new Písmeno_ý();
              break;
            case 'Y':
              písmeno = new Písmeno_y_v();
              break;
            case 'z':
              písmeno = new Písmeno_z();
              break;
            case 'Z':
              písmeno = new Písmeno_z_v();
              break;
            case 'ž':
              písmeno = new Písmeno_ž();
              break;
            case 'Ž':
              písmeno = new Písmeno_ž_v();
              break;
            // Punctuation and arrow characters map to Znak_ controls.
            case '.':
              písmeno = new Znak_tečka();
              break;
            case ',':
              písmeno = new Znak_čárka();
              break;
            case '\'':
              písmeno = new Znak_apostrof();
              break;
            case '!':
              písmeno = new Znak_vykřičník();
              break;
            case '-':
              písmeno = new Znak_pomlčka();
              break;
            case '+':
              písmeno = new Znak_plus();
              break;
            case '<':
              písmeno = new Znak_šipkaVlevo();
              break;
            case '>':
              písmeno = new Znak_šipkaVpravo();
              break;
            case ':':
              písmeno = new Znak_dvojtečka();
              break;
            case '?':
              písmeno = new Znak_otazník();
              break;
            // A backslash followed by 'n' opens a new WrapPanel, adds one line of height and skips
            // the 'n'. The placeholder Control from the loop head is still added below, at the
            // start of the new line. A backslash followed by anything else adds only that
            // placeholder.
            case '\\':
              if (obsah[i + 1] == 'n')
              {
                řádka.Add(new WrapPanel());
                text.Children.Add(řádka.Last());
                this.Height += this.Velikost;
                i++;
              }
              break;
            default:
              // Unmapped characters appear as plain yellow text, 128 high and shifted up by 28 to
              // line up with the glyph controls.
              písmeno = new Label()
              {
                Content = obsah[i],
                Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Yellow),
                Height = 128,
                Margin = new System.Windows.Thickness(0, -28, 0, 0)
              };
              break;
          }
          řádka.Last().Children.Add(písmeno);
          // Controls without an explicit Width, such as the fallback Label and the placeholder,
          // report NaN and add 0 to the width.
          šířka += double.IsNaN(písmeno.Width) ? 0 : písmeno.Width;
        }
      }
    }

    /// <summary>
    /// Šířka textu
    /// </summary>
    public double Šířka
    {
      // Scales the base-100 width to the current size, e.g. a summed width of 300 at Velikost 50
      // gives 150.
      get { return this.šířka * this.Velikost / 100; }
    }

    /// <summary>
    /// Velikost písma
    /// </summary>
    public double Velikost
    {
      get { return this.fontSize; }
      set
      {
        this.fontSize = value;
        // Height follows the number of line panels, e.g. two lines at size 60 give 120; before any
        // Obsah is set there are no panels and the height is 0.
        this.Height = text.Children.Count * value;
      }
    }
  }
}
