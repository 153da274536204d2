/*
 * Tests that Nastavení stores the language, the volume, the leaderboard and the save slot names,
 * so that a new instance in the same working directory reads them back. Each test runs in its own
 * empty temporary directory, so every first instance starts with no stored data. The leaderboard
 * tests fix the sort order and the seven-entry limit, and the save tests check that a slot name
 * counts only while its save file exists.
 */
using System;
using System.IO;
using System.Linq;
using Draverix.Prvky;
using Xunit;

namespace Draverix.Tests
{
    public class NastaveníTesty
    {
        static string[] Žebříček(Nastavení nastavení)
        {
            // Skips empty slots and formats each entry as name:points:level, so that a whole
            // leaderboard compares as one string array.
            return ((Úspěch[])nastavení.Žebříček).Where(ú => ú != null).Select(ú => ú.Jméno + ":" + ú.Body + ":" + ú.Úroveň).ToArray();
        }

        [Fact]
        public void JazykAHlasitostSeNačtouVNovéInstanci()
        {
            using (new PracovníAdresář())
            {
                var nastavení = new Nastavení();
                Assert.Equal(string.Empty, nastavení.Jazyk);
                nastavení.Jazyk = "en";
                nastavení.Volume = 0.3;

                // The second instance sees the values only if setting the properties stored them.
                var znovu = new Nastavení();
                Assert.Equal("en", znovu.Jazyk);
                Assert.Equal(0.3, znovu.Volume);
            }
        }

        [Fact]
        public void ŽebříčekŘadíPodleBodůÚrovněAJménaADržíSedm()
        {
            using (new PracovníAdresář())
            {
                var nastavení = new Nastavení();
                nastavení.VložitÚspěch(new Úspěch("Eva", 100, 3));
                nastavení.VložitÚspěch(new Úspěch("Adam", 300, 5));
                nastavení.VložitÚspěch(new Úspěch("Cyril", 100, 7));
                nastavení.VložitÚspěch(new Úspěch("Bára", 100, 3));
                for (int i = 0; i < 4; ++i)
                    nastavení.VložitÚspěch(new Úspěch("Hráč" + i, 50 + i, 1));

                // The order is points descending, then level descending, then name ascending, so
                // Bára comes before Eva; Hráč0 with 50 points falls off as eighth.
                string[] očekávané = { "Adam:300:5", "Cyril:100:7", "Bára:100:3", "Eva:100:3", "Hráč3:53:1", "Hráč2:52:1", "Hráč1:51:1" };
                Assert.Equal(očekávané, Žebříček(nastavení));
                // A fresh instance must read back the same seven entries.
                Assert.Equal(očekávané, Žebříček(new Nastavení()));
            }
        }

        [Fact]
        public void DoŽebříčkuSeDostaneJenKdoNeníHoršíNežSedmý()
        {
            using (new PracovníAdresář())
            {
                var nastavení = new Nastavení();
                // On an empty leaderboard even zero points qualify.
                Assert.True(nastavení.DoŽebříčku(new Úspěch("", 0, 1)));
                for (int i = 0; i < 7; ++i)
                    nastavení.VložitÚspěch(new Úspěch("Hráč" + i, 100 + i, 4));

                // The seventh place is Hráč0 with 100 points at level 4, so 99 points fail
                // whatever the level.
                Assert.False(nastavení.DoŽebříčku(new Úspěch("", 99, 16)));
                // Equal points with a lower level still rank below the seventh entry.
                Assert.False(nastavení.DoŽebříčku(new Úspěch("", 100, 3)));
                // A result equal to the seventh entry still qualifies.
                Assert.True(nastavení.DoŽebříčku(new Úspěch("", 100, 4)));
                Assert.True(nastavení.DoŽebříčku(new Úspěch("", 101, 1)));
            }
        }

        [Fact]
        public void PřiPrvnímSpuštěníJsouVšechnaUloženíPrázdná()
        {
            using (new PracovníAdresář())
            {
                var nastavení = new Nastavení();
                for (int číslo = 1; číslo <= 5; ++číslo)
                    Assert.Equal(string.Empty, nastavení.UloženáPozice(číslo));
            }
        }

        [Fact]
        public void NázevUloženíPlatíJenSeSouboremUložení()
        {
            using (new PracovníAdresář())
            {
                var nastavení = new Nastavení();
                nastavení.ZapsatUložení(2, "Věznice");
                nastavení.ZapsatUložení(4, "Les");
                // Only slot 2 gets a save file; slot 4 keeps just its name in the settings.
                File.WriteAllText(Environment.CurrentDirectory + "\\save\\game2.sav", "");

                var znovu = new Nastavení();
                Assert.Equal("Věznice", znovu.UloženáPozice(2));
                Assert.Equal(string.Empty, znovu.UloženáPozice(4));
            }
        }
    }
}
