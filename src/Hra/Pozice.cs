/*
 * Holds the state of one game object (size, kind, coordinates, facing, animation phase, lives, hit
 * flag) as a serializable value type. The phase wraps per kind and drives the jump height. VSobě
 * tests two boxes for overlap. Equality and hashing look only at coordinates. Static presets give
 * each character's starting state.
 */
using System;
using System.Windows;

namespace Draverix.Hra {
	[Serializable()]struct Pozice {
		public enum Druhy { Stání, Běh, Chůze, Pád, Skok, Žebřík, Smrt, Zatčen, Živý, Střílna, DoZádu, Střelba, NábojStřílny, KapkaKrápníku, StřelaStřílny, Střela }

		private Point velikost;
		public Point Velikost {
			get { return velikost; }
			set { velikost = value; }
		}
		private Druhy druh;
		public Druhy Druh {
			get { return druh; }
			set { druh = value; }
		}
		private Point souřadnice;
		public Point Souřadnice {
			get { return souřadnice; }
			set { souřadnice = value; }
		}

		private Boolean směr;
		public Boolean Směr {
			get { return směr; }
			set { směr = value; }
		}
		private Int32 fáze;
		public Int32 Fáze {
			get { return fáze; }
			set {
				fáze = value;
				// A phase that goes negative or reaches its kind's cycle length restarts at 0. Běh
				// and Střelba run 0–7, Chůze 0–3, Skok 0–24 and Střílna 0–29; other kinds are
				// unbounded. The check uses Druh as it is when the phase is set.
				if (fáze < 0 || (Druh == Druhy.Běh && fáze >= 8) || (Druh == Druhy.Chůze && fáze >= 4) || (Druh == Druhy.Skok && fáze >= 25) || (Druh == Druhy.Střílna && fáze >= 30) || (Druh == Druhy.Střelba && fáze >= 8)) {
					fáze = 0;
				}
			}
		}
		private Int32 životy;
		public Int32 Životy {
			get { return životy; }
			set { životy = value; }
		}
		private Boolean zasažení;
		public Boolean Zasažení {
			get { return zasažení; }
			set { zasažení = value; }
		}

		public Pozice(Point velikost = new Point(), Druhy druh = Druhy.Stání, Point souřadnice = new Point(), Boolean směr = true, Int32 fáze = 0, Int32 životy = 0) {
			this.velikost = velikost;
			this.druh = druh;
			this.souřadnice = souřadnice;
			this.směr = směr;
			// The field is assigned directly, so a phase passed here is not wrapped.
			this.fáze = fáze;
			this.životy = životy;
			this.zasažení = false;
		}
		public Double VýškaSkoku() { return VýškaSkoku(Fáze); }
		public static Double VýškaSkoku(Int32 x) {
			// This parabola peaks at 9 for phase 12 and is 0 at phases 0 and 24, where Skok phases
			// end. For example, phase 4 gives 9 - 0.0625*64 = 5.
			return 9.0 - (0.0625 * (x - 12) * (x - 12));
		}
		public static Boolean VSobě(Pozice první, Pozice druhá, Boolean prvníJemná = true, Boolean druháJemná = true) {
			// Coarse positions are scaled by the object cell size on the struct copies, so the
			// caller's values stay unchanged; sizes are not scaled. The overlap test is inclusive,
			// so boxes that only touch count as overlapping.
			if (!prvníJemná) první.Souřadnice = new Point(první.Souřadnice.X * Obrazovky.Úroveň.šířkaObjektu, první.Souřadnice.Y * Obrazovky.Úroveň.výškaObjektu);
			if (!druháJemná) druhá.Souřadnice = new Point(druhá.Souřadnice.X * Obrazovky.Úroveň.šířkaObjektu, druhá.Souřadnice.Y * Obrazovky.Úroveň.výškaObjektu);
			return (první.Souřadnice.X <= druhá.Souřadnice.X + druhá.Velikost.X) && (první.Souřadnice.Y <= druhá.Souřadnice.Y + druhá.Velikost.Y) && (druhá.Souřadnice.X <= první.Souřadnice.X + první.Velikost.X) && (druhá.Souřadnice.Y <= první.Souřadnice.Y + první.Velikost.Y);
		}
		public override string ToString() {
			return velikost.ToString() + "-" + druh.ToString() + "-" + souřadnice.ToString() + "-" + směr.ToString() + "-" + fáze.ToString();
		}
		/// <summary>
		/// Only coordinates are compared, so objects of different kinds at the same point are
		/// equal; GetHashCode follows the same rule.
		/// </summary>
		public static Boolean operator ==(Pozice jedna, Pozice dvě) {
			return jedna.Souřadnice == dvě.Souřadnice;
		}
		public static Boolean operator !=(Pozice jedna, Pozice dvě) {
			return jedna.Souřadnice != dvě.Souřadnice;
		}
		public override bool Equals(object obj) {
			if (!(obj is Pozice)) return false;
			else return (((Pozice)obj).Souřadnice == Souřadnice);
		}
		public override int GetHashCode() {
			return (Int32)(Souřadnice.Y * 10000 + Souřadnice.X);
		}
		
		/// <summary>
		/// Every preset has a 3×12 standing shape at the origin and differs only in lives.
		/// </summary>
		public static Pozice Policajt {
			get { return new Pozice(new Point(3, 12), Druhy.Stání, new Point(), true, 0, 2); }
		}
		public static Pozice TlustýPolicajt {
			get { return new Pozice(new Point(3, 12), Druhy.Stání, new Point(), true, 0, 3); }
		}
		public static Pozice Vězeň {
			get { return new Pozice(new Point(3, 12), Druhy.Stání, new Point(), true, 0, 3); }
		}
		public static Pozice Medvěd {
			get { return new Pozice(new Point(3, 12), Druhy.Stání, new Point(), true, 0, 3); }
		}
		public static Pozice Myslivec {
			get { return new Pozice(new Point(3, 12), Druhy.Stání, new Point(), true, 0, 4); }
		}
		public static Pozice Těžkooděnec {
			get { return new Pozice(new Point(3, 12), Druhy.Stání, new Point(), true, 0, 4); }
		}
		public static Pozice Robot {
			get { return new Pozice(new Point(3, 12), Druhy.Stání, new Point(), true, 0, 5); }
		}
	}
}
