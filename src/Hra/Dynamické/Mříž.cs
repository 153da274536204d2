/*
 * Holds one Mříž of a key colour and draws it as two visuals, MřížZa and MřížPřed, placed on the
 * same grid cell. Each DalšíFáze call moves fáze by one step, down when směr is true and up
 * otherwise, and shifts both visuals by -4 pixels per phase so they stay aligned. Vykreslit must
 * run before DalšíFáze, since only it creates the visuals. Stav reports phase 0 and 22 as the two
 * end states and everything between as VPohybu.
 */
using System;

namespace Draverix.Hra.Dynamické
{
    using System.Windows;
    using System.Windows.Controls;


    [Serializable]
    class Mříž
    {
        public enum StavMříže { Dole = 0, VPohybu = 1, Nahoře = 2 };

        private Klíč.BarvyKlíčů barva;
        private MřížZa mřížZa;
        private MřížPřed mřížPřed;
        private int fáze;       // integer <- <0, 22> 
        private bool směr;      // true = skládání

        public Mříž(Klíč.BarvyKlíčů barva, int fáze = 0, bool směr = false)
        {
            this.barva = barva;
            mřížZa = null;
            mřížPřed = null;
            this.fáze = fáze;
            this.směr = směr;
        }

        public void Vykreslit(Point pozice)
        {
            mřížZa = new MřížZa();
            mřížZa.Barva = barva;
            // The shift is -4 px per phase, so phase 22 lifts the visuals by 88 px.
            mřížZa.ZvednoutMříž(-4 * fáze);

            // Canvas coordinates are the grid position times the per-object pixel size from
            // Obrazovky.Úroveň.
            Canvas.SetLeft(mřížZa, pozice.X * Obrazovky.Úroveň.šířkaObjektuVpx);
            Canvas.SetTop(mřížZa, pozice.Y * Obrazovky.Úroveň.výškaObjektuVpx);

            mřížPřed = new MřížPřed();
            mřížPřed.Barva = barva;
            mřížPřed.ZvednoutMříž(-4 * fáze);

            Canvas.SetLeft(mřížPřed, pozice.X * Obrazovky.Úroveň.šířkaObjektuVpx);
            Canvas.SetTop(mřížPřed, pozice.Y * Obrazovky.Úroveň.výškaObjektuVpx);
        }

        public Klíč.BarvyKlíčů Barva
        { get { return barva; } }

        public MřížZa MřížZa
        { get { return mřížZa; } }

        public MřížPřed MřížPřed
        { get { return mřížPřed; } }

        public StavMříže Stav
        {
            get
            {
                if (fáze == 0) return StavMříže.Dole;           // složená mříž
                if (fáze == 22) return StavMříže.Nahoře;        // rozložená mříž
                return StavMříže.VPohybu;                       // animace
            }
        }

        public int Fáze
        { get { return fáze; } }

        public bool Směr
        { get { return směr; } }

        public void DalšíFáze()
        {
            // fáze is not clamped here, so callers must stop at 0 and 22 to keep Stav meaningful.
            if (směr)
                fáze--;
            else
                fáze++;

            double posun = -4 * fáze;
            mřížZa.ZvednoutMříž(posun);
            mřížPřed.ZvednoutMříž(posun);
        }
    }
}
