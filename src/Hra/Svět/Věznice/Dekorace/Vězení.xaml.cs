/*
 * Prison cell decoration whose constructor only switches XAML layers on: locked or open, lit or
 * dark, and at most one of three prisoners.
 */
using System.Windows.Controls;

namespace Draverix.Hra.Svět.Věznice.Dekorace
{
    public partial class Vězení : UserControl
    {
        /// <summary>
        /// A value of 2 reveals the element named vězeň2, and any value outside 1 to 3, such as 0,
        /// shows no prisoner.
        /// </summary>
        public Vězení(bool zamčeno, bool světlo, int vězeň)
        {
            InitializeComponent();

            // Viditelnost zamčení
            if (zamčeno)
                zavřeno.Opacity = 1;
            else
                otevřeno.Opacity = 1;
            
            // Viditelnost světla v cele
            if (světlo)
                this.světlo.Opacity = 1;
            else
                tma.Opacity = 1;

            // Viditelnost vězně
            if (vězeň >= 1 && vězeň <= 3)
                ((Canvas)FindName("vězeň" + vězeň.ToString())).Opacity = 1;
        }

    }
}
