/*
 * Holds a snapshot of a level in progress, writes it to and reads it from a numbered binary file,
 * and rebuilds a playable level from it. The snapshot keeps the dynamic state: the hero and enemy
 * positions, grates, bullets, items still on the map, the items held and their counts. The fixed
 * parts, such as the map plan, style, goal and portals, come from the level data when Spustit
 * runs. Loading goes through PovolenéTypyPozice, which refuses any type in the file outside a set
 * of allowed kinds.
 */
using Draverix.Hra;
using Draverix.Hra.Dynamické;
using static Draverix.Hra.Dynamické.Klíč;
using static Draverix.Hra.Postavy.Postava;
using Draverix.Obrazovky;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;

namespace Draverix.Prvky
{
    [Serializable]
    class UloženáPozice
    {
        int úroveň;
        Pozice draverix;
        Dictionary<Pozice, Postavy> nepřátelé;
        Dictionary<Pozice, BarvyKlíčů> mříže;
        List<Pozice> náboje;
        bool máZbraň;
        bool máPadák;
        Point? zbraň;
        Point? padák;
        Dictionary<Point, int> body;
        List<Point> baterie;
        List<Point> životy;
        Dictionary<Point, BarvyKlíčů> klíče;
        int početBodů;
        int početBaterií;
        int početŽivotů;
        List<BarvyKlíčů> máKlíče;
        long početPřekreslení;

        /// <summary>
        /// The collections come in as object and are cast to their concrete types. An argument of
        /// another type throws InvalidCastException, while null is stored as null.
        /// </summary>
        public UloženáPozice(int úroveň, Pozice draverix, object nepřátelé, object mříže, object náboje, bool máZbraň, bool máPadák, Point? zbraň, Point? padák, object body, object baterie, object životy, object klíče, int početBodů, int početBaterií, int početŽivotů, object máKlíče, long početPřekreslení)
        {
            this.úroveň = úroveň;
            this.draverix = draverix;
            this.nepřátelé = (Dictionary<Pozice, Postavy>)nepřátelé;
            this.mříže = (Dictionary<Pozice, BarvyKlíčů>)mříže;
            this.náboje = (List<Pozice>)náboje;
            this.máZbraň = máZbraň;
            this.máPadák = máPadák;
            this.zbraň = zbraň;
            this.padák = padák;
            this.body = (Dictionary<Point, int>)body;
            this.baterie = (List<Point>)baterie;
            this.životy = (List<Point>)životy;
            this.klíče = (Dictionary<Point, BarvyKlíčů>)klíče;
            this.početBodů = početBodů;
            this.početBaterií = početBaterií;
            this.početŽivotů = početŽivotů;
            this.máKlíče = (List<BarvyKlíčů>)máKlíče;
            this.početPřekreslení = početPřekreslení;
        }

        public bool Uložit(int číslo, HlavníOkno okno)
        {
            try
            {
                if (!Directory.Exists("save"))
                    Directory.CreateDirectory("save");

                BinaryFormatter formátovač = new BinaryFormatter();
                // FileMode.Create overwrites an existing slot. For example, číslo 3 writes
                // save\game3.sav relative to the current directory.
                using (FileStream soubor = new FileStream("save\\game" + číslo + ".sav", FileMode.Create))
                    formátovač.Serialize(soubor, this);

                return true;
            }
            catch
            {
                MessageBox.Show(okno.Jazyk["saving_errorMessage"], okno.Jazyk["saving_error"], MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
        }

        public static UloženáPozice Načíst(int číslo, HlavníOkno okno)
        {
            try
            {
                BinaryFormatter formátovač = new BinaryFormatter();
                formátovač.Binder = new PovolenéTypyPozice();
                // The binder is consulted for each type named in the stream, so a disallowed type
                // aborts loading through the catch below.
                using (FileStream soubor = new FileStream("save\\game" + číslo + ".sav", FileMode.Open))
                    return formátovač.Deserialize(soubor) as UloženáPozice;
            }
            catch
            {
                MessageBox.Show(okno.Jazyk["loadGame_errorMessage"], okno.Jazyk["saving_error"], MessageBoxButton.OK, MessageBoxImage.Hand);
                return null;
            }
        }

        public Úroveň Spustit(HlavníOkno okno)
        {
            ZákladÚrovně data = DataÚrovní.Úroveň(úroveň, okno) as ZákladÚrovně;

            Dictionary<Point, Mříž> mřížeObraz = new Dictionary<Point, Mříž>();
            // Grates are stored by Pozice and rebuilt keyed by coordinates, carrying their phase
            // and direction. Two grates with the same coordinates make Add throw.
            foreach (KeyValuePair<Pozice, BarvyKlíčů> mříž in mříže)
                mřížeObraz.Add(mříž.Key.Souřadnice, new Mříž(mříž.Value, mříž.Key.Fáze, mříž.Key.Směr));

            return new Úroveň(okno, úroveň, data.Plán, data.Styl, draverix, data.Draverix, nepřátelé, data.Cíl, data.Portály, data.Střílny, náboje, máZbraň, máPadák, body, baterie, životy, klíče, mřížeObraz, zbraň, padák, data.Dekorace, početBodů, početŽivotů, početBaterií, máKlíče, false, početPřekreslení);
        }
    }

    /// <summary>
    /// Limits deserialization to types from this game's assembly, primitives, enums, strings, value
    /// types from Point's assembly, and arrays and generics built from these.
    /// </summary>
    sealed class PovolenéTypyPozice : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // A name that does not resolve yields null, which is rejected like a disallowed type.
            Type typ = Type.GetType(typeName + ", " + assemblyName);
            if (typ == null || !Povolen(typ))
                throw new SerializationException("Nepovolený typ v uložené pozici: " + typeName);
            return typ;
        }

        static bool Povolen(Type typ)
        {
            // Arrays are judged by their element type, at any depth.
            if (typ.IsArray)
                return Povolen(typ.GetElementType());

            if (typ.IsGenericType)
            {
                Type definice = typ.GetGenericTypeDefinition();
                // Take Dictionary<Point, int> as an example. Its definition is in the core
                // library's System.Collections.Generic namespace, Point is a value type from
                // Point's assembly, and int is primitive, so the type is allowed.
                bool kolekce = definice.Assembly == typeof(object).Assembly && (definice.Namespace == "System.Collections.Generic" || definice == typeof(Nullable<>));
                if (!kolekce && definice.Assembly != typeof(UloženáPozice).Assembly)
                    return false;
                foreach (Type argument in typ.GetGenericArguments())
                    if (!Povolen(argument))
                        return false;
                return true;
            }

            // Non-generic reference types from other libraries, such as the core library's object,
            // fail this test.
            return typ.Assembly == typeof(UloženáPozice).Assembly
                || typ.IsPrimitive || typ.IsEnum || typ == typeof(string)
                || (typ.IsValueType && typ.Assembly == typeof(Point).Assembly);
        }
    }
}
