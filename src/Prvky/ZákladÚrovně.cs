/*
 * Groups the data of one level into typed, settable properties filled once by the constructor.
 */
using System.Collections.Generic;
using System.Windows;

namespace Draverix.Prvky
{
    using Hra;

    class ZákladÚrovně
    {
        public string[] Plán { get; set; }

        public string[] Styl { get; set; }

        public Dictionary<Point, bool> Cíl { get; set; }

        public Dictionary<Point, Point> Portály { get; set;}

        public List<KeyValuePair<Point, string>> Dekorace { get; set; }

        public List<Pozice> Střílny { get; set; }

        public Pozice Draverix { get; set; }

        /// <summary>
        /// Each collection argument arrives as object and is cast to its property type. An argument
        /// of any other type throws InvalidCastException here, and a null collection is stored as
        /// null.
        /// </summary>
        public ZákladÚrovně(string[] plán, string[] styl, object cíl, object portály, object dekorace, object střílny, object draverix)
        {
            Plán = plán;
            Styl = styl;
            Cíl = (Dictionary<Point, bool>)cíl;
            Portály = (Dictionary<Point, Point>)portály;
            Dekorace = (List<KeyValuePair<Point, string>>)dekorace;
            Střílny = (List<Pozice>)střílny;
            Draverix = (Pozice)draverix;
        }
    }
}
