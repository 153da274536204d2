/*
 * Story screen that hands its work to the autoři control: the constructor passes the language to
 * its Texty, and Start, Stop and Animováno forward straight to it.
 */
using System.Windows;
using System.Windows.Controls;
using Draverix.Obrázky;
using Draverix.Písmena;
using Draverix.Prvky;
using System.Windows.Media.Animation;

namespace Draverix.Hra.Příběh.Závěr
{
    /// <summary>
    /// Interaction logic for Obrazovka7.xaml
    /// </summary>
    public partial class Obrazovka7 : UserControl, IAnimace
    {
        public Obrazovka7(Jazyk jazyk)
        {
            InitializeComponent();
            // The texts are set once here, so they are in place before any Start call.
            this.autoři.Texty(jazyk);
        }

        public void Start()
        {
            this.autoři.Start();
        }

        public void Stop()
        {
           this.autoři.Stop();
        }

        public bool Animováno
        {
            get { return this.autoři.Animováno; }
        }
    }
}
