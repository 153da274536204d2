/*
 * Slides the mříž element down by one unit every 60 ms until its Canvas top reaches 100, with
 * IAnimace start, stop and running state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Draverix.Obrázky
{
    /// <summary>
    /// Zobrazení více za mřížemi
    /// </summary>
    public partial class ZaMřížemi : UserControl, IAnimace
    {
        DispatcherTimer časovač;
        public ZaMřížemi()
        {
            InitializeComponent();
            časovač = new DispatcherTimer();
            časovač.Interval = new TimeSpan(0, 0, 0, 0, 60);
            časovač.Tick += Posunout;
        }
        void Posunout(Object source, EventArgs e)
        {
            Canvas.SetTop(mříž, Canvas.GetTop(mříž) + 1);
            // For example, starting at top 40 the slide takes 60 ticks, about 3.6 s.
            if (Canvas.GetTop(mříž) >= 100) Stop();
        }
        public void Start()
        {
            // Once the limit is reached, Start does nothing, so the slide does not repeat.
            if (Canvas.GetTop(mříž) < 100) časovač.Start();
        }
        public void Stop()
        {
            časovač.Stop();
        }
        public bool Animováno
        {
            // True exactly while the timer runs.
            get { return časovač.IsEnabled; }
        }
    }
}
