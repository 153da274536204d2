using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Draverix.Obrázky;

namespace Draverix.Hra.Příběh.Závěr
{
    /// <summary>
    /// Interakce pro Obrazovka6.xaml
    /// </summary>
    public partial class Obrazovka6 : UserControl, IAnimace
    {
        MediaPlayer přehrávač = new MediaPlayer();
        public Obrazovka6(Prvky.Jazyk jazyk)
        {
            InitializeComponent();
            text1.Obsah = jazyk["storyZ_6"];
            text2.Obsah = jazyk["storyZ_7"];
        }
        public void Start()
        {
            Prvky.Zvuk.Přehrát(přehrávač, "story\\slideZ_6.mp3");
        }
        public void Stop()
        {
            přehrávač.Close();
        }
        public bool Animováno
        {
            get { return přehrávač.IsBuffering; }
        }
    }
}
