/*
 * Shows the pause screen, filling its text from the localized "game_pause" entry.
 */
using System.Windows;
using System.Windows.Controls;

namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interakční logika pro Pauza.xaml
    /// </summary>
    public partial class Pauza : UserControl
    {
        public Pauza(Prvky.Jazyk jazyk)
        {
            InitializeComponent();
            text.Obsah = jazyk["game_pause"];
        }
    }
}
