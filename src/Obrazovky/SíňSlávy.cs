/*
 * Builds the high-score screen: localized headers, then one grid row per slot in the window's
 * high-score array with rank, name, score and level, showing dashes for empty slots. A one-item
 * back menu sits below the table. A single timer fades the control in on open; Zpět flips the
 * shared zobrazení flag and restarts the same timer, so Animace fades out, removes the screen and
 * calls the window's main menu.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Draverix.Písmena;
using Draverix.Prvky;
using Draverix.Prvky.Menu;
using Draverix.Hra;

namespace Draverix.Obrazovky
{
	/// <summary>
	/// Interaction logic for SíňSlávy.xaml
	/// </summary>
	public partial class SíňSlávy : UserControl
	{
    /// <summary>
    /// Kept in a field so Zpět can disable the back menu before the fade-out.
    /// </summary>
    private Prvky.Menu.Menu zpět;
    private HlavníOkno okno;
    /// <summary>
    /// True while fading in; false makes the next timer ticks fade out.
    /// </summary>
    private Boolean zobrazení;
    /// <summary>
    /// One timer serves both fades; the flag decides the direction on each tick.
    /// </summary>
    private DispatcherTimer časovač;

    public SíňSlávy(HlavníOkno okno)
    {
      InitializeComponent();
      this.okno = okno;
      nadpis.Obsah = this.okno.Jazyk["mainMenu_highScore"];
      hráč.Obsah = this.okno.Jazyk["highScore_player"];
      body.Obsah = this.okno.Jazyk["highScore_score"];
      úroveň.Obsah = this.okno.Jazyk["highScore_level"];
      // i is incremented before use, so the first entry lands in grid row 1 with rank 1.
      Int32 i = 0;
      // Null slots still get a row, so the table keeps one row per array element.
      foreach (Úspěch úspěch in this.okno.SíňSlávy as Úspěch[])
      {
        i++;
        RowDefinition radek = new RowDefinition();
        radek.Height = GridLength.Auto;
        vykreslení.RowDefinitions.Add(radek);

        Label pořadí = new Label();
        pořadí.Foreground = new SolidColorBrush(Color.FromRgb(255, 255, 80));
        Grid.SetRow(pořadí, i);
        String titul;
        // Ranks 1 to 3 have their own strings; from 4 on the %number% placeholder is replaced,
        // e.g. i = 4 puts "4" into highScore_nextNumber.
        switch (i)
        {
          case 1:
            titul = this.okno.Jazyk["highScore_first"];
            break;
          case 2:
            titul = this.okno.Jazyk["highScore_second"];
            break;
          case 3:
            titul = this.okno.Jazyk["highScore_third"];
            break;
          default:
            titul = this.okno.Jazyk["highScore_nextNumber"].Replace("%number%", i.ToString());
            break;
        }
        pořadí.Content = titul;
        vykreslení.Children.Add(pořadí);

        Label jméno = new Label();
        jméno.Foreground = new SolidColorBrush(Color.FromRgb(255, 255, 80));
        Grid.SetRow(jméno, i);
        Grid.SetColumn(jméno, 1);
        vykreslení.Children.Add(jméno);

        Label body_ = new Label();
        body_.Foreground = new SolidColorBrush(Color.FromRgb(255, 255, 80));
        body_.HorizontalAlignment = HorizontalAlignment.Center;
        Grid.SetRow(body_, i);
        Grid.SetColumn(body_, 2);
        vykreslení.Children.Add(body_);

        Label úroveň_ = new Label();
        úroveň_.Foreground = new SolidColorBrush(Color.FromRgb(255, 255, 80));
        úroveň_.HorizontalAlignment = HorizontalAlignment.Center;
        Grid.SetRow(úroveň_, i);
        Grid.SetColumn(úroveň_, 3);
        vykreslení.Children.Add(úroveň_);

        if (úspěch != null)
        {
          jméno.Content = úspěch.Jméno;
          body_.Content = úspěch.Body.ToString();
          // A level beyond DataÚrovní.PosledníÚroveň shows the highScore_all text instead of a
          // number.
          if (úspěch.Úroveň > DataÚrovní.PosledníÚroveň)
          {
            úroveň_.Content = this.okno.Jazyk["highScore_all"];
          }
          else
          {
            úroveň_.Content = úspěch.Úroveň.ToString();
          }
        }
        else
        {
          jméno.Content = "---";
          body_.Content = "-";
          úroveň_.Content = "-";
        }
      }
      {
        Položka položka = new Položka(this.okno.Jazyk["buttonBack"], 50);
        položka.Kliknuto += Zpět;
        zpět = new Prvky.Menu.Menu(okno, new Položka[] { položka });
        zpět.Margin = new Thickness(0, 530, 0, 0);
        zpět.HorizontalAlignment = HorizontalAlignment.Center;
        síň.Children.Add(zpět);
        // Set here and reset to false in Animace once the fade-out ends.
        this.okno.Kurzor = true;
        // Starts invisible; at +0.05 per 50 ms tick the fade-in takes about 20 ticks, roughly one
        // second.
        this.Opacity = 0;
        this.zobrazení = true;
        this.časovač = new DispatcherTimer();
        this.časovač.Interval = new TimeSpan(0, 0, 0, 0, 50);
        this.časovač.Tick += new EventHandler(Animace);
        this.časovač.Start();
      }
    }

    /// <summary>
    /// Tlačítko zpět
    /// </summary>
    private void Zpět()
    {
      // The menu is disabled first, then the flag flips so the restarted timer runs the fade-out
      // branch.
      zpět.ZrušitFunkčnost();
      this.zobrazení = false;
      this.časovač.Start();
    }

    /// <summary>
    /// Animace zobrazování a schovávání
    /// </summary>
    private void Animace(object source, EventArgs e)
    {
      if (this.zobrazení)
      {
        this.Opacity += 0.05;
        if (this.Opacity >= 1)
        {
          // Clearing the flag here is what lets the next Start in Zpět fade out.
          this.zobrazení = false;
          this.časovač.Stop();
          return;
        }
      }
      else
      {
        // Fades out four times faster than it fades in.
        this.Opacity -= 0.2;
        if (this.Opacity <= 0)
        {
          this.časovač.Stop();
          // Once invisible, the screen removes itself from the window, clears the cursor flag and
          // hands control to the main menu.
          okno.vykreslení.Children.Remove(this);
          okno.Kurzor = false;
          okno.HlavníMenu();
        }
      }
    }
	}
}
