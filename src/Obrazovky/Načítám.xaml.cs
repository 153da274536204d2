/*
 * A user control whose textNačítám element shows the "loading" entry looked up in the supplied
 * Jazyk.
 */
using System.Windows;
using System.Windows.Controls;
using Draverix.Prvky;


namespace Draverix.Obrazovky
{
    /// <summary>
    /// Interaction logic for Načítám.xaml
    /// </summary>
    public partial class Načítám : UserControl
    {
        public Načítám(Jazyk jazyk)
        {
            InitializeComponent();
            // textNačítám exists only after InitializeComponent runs, so this assignment must come
            // after it.
            textNačítám.Obsah = jazyk["loading"];
        }
    }
}
