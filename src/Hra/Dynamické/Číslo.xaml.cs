/*
 * Floating number label: the constructor centres it horizontally on vlevo with its bottom at
 * nahoře, and repeated Posun calls then lift and fade it.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Dynamické
{
    public partial class Číslo : UserControl
    {
        public Číslo(string obsah, double vlevo, double nahoře, double poměr)
        {
            InitializeComponent();
            this.obsah.Obsah = obsah;
            // The size scales with poměr, so 1.5 gives 45.
            this.obsah.Velikost = poměr * 30;

            // Umístění
            Canvas.SetLeft(this, vlevo - this.obsah.Šířka / 2);
            Canvas.SetTop(this, nahoře - this.obsah.Velikost);
        }

        public bool Posun()
        {
            Canvas.SetTop(this, Canvas.GetTop(this) - 2);
            Opacity -= 0.04;

            // Starting from opacity 1, this turns true after about 25 calls, once the label has
            // risen around 50 pixels.
            return (Opacity <= 0);
        }
    }
}
