/*
 * User control whose Barva setter recolors two brushes from one key color value, and whose
 * ZvednoutMříž moves the mříž element vertically.
 */
using System;
using System.Windows.Media;
using System.Windows.Controls;

namespace Draverix.Hra.Dynamické {
    [Serializable]
    public partial class MřížZa: UserControl {
        private Klíč.BarvyKlíčů barva;

        public MřížZa() {
            InitializeComponent();
        }

        public Klíč.BarvyKlíčů Barva {
            get {return barva;}
            set {
                barva = value;
                // Both brushes come from the same value; only the boolean passed to Klíč.KódBarvy
                // differs.
                svBarva.Color = Klíč.KódBarvy(value, false);
                tmBarva.Color = Klíč.KódBarvy(value, true);
            }
        }

        public void ZvednoutMříž(double pixely) {
            // Sets an absolute top offset on the Canvas, not a relative shift.
            Canvas.SetTop(mříž, pixely);
        }
    }
}
