/*
 * Checks how Jazyk chooses a language and that every language file covers the text keys the game
 * uses. An empty or unknown id must fall back to Czech, and a known id loads its own texts and
 * audio folder. The key list comes from scanning the source tree for indexer calls with a string
 * literal, plus the level keys. A key counts as missing when the indexer returns the key itself.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Draverix.Prvky;
using Xunit;

namespace Draverix.Tests
{
    public class JazykTesty
    {
        [Theory]
        [InlineData("")]
        [InlineData("xx")]
        public void NeznáméIdNačteČeštinu(string id)
        {
            var jazyk = new Jazyk(id);
            Assert.Equal("cs", jazyk.IdJazyka);
            // The fallback id must also appear in the language list.
            Assert.True(jazyk.SeznamJazyků.Keys.IndexOf(jazyk.IdJazyka) >= 0);
            Assert.Equal("Zpět", jazyk["buttonBack"]);
        }

        [Fact]
        public void ZnáméIdNačteSvůjJazyk()
        {
            var jazyk = new Jazyk("en");
            Assert.Equal("en", jazyk.IdJazyka);
            Assert.Equal("en", jazyk.Audio);
            Assert.Equal("Back", jazyk["buttonBack"]);
        }

        static IEnumerable<string> KlíčeZKódu([CallerFilePath] string tentoSoubor = "")
        {
            // CallerFilePath is fixed at compile time, so the src folder is found two levels above
            // this test's folder, whatever the working directory.
            string zdroje = Path.Combine(Path.GetDirectoryName(tentoSoubor), "..", "..", "src");
            var klíče = new HashSet<string>();
            foreach (string soubor in Directory.GetFiles(zdroje, "*.cs", SearchOption.AllDirectories))
                foreach (Match m in Regex.Matches(File.ReadAllText(soubor), "azyk\\[\"([^\"]+)\"\\]"))
                    klíče.Add(m.Groups[1].Value);
            // The level keys are built at run time as "level1", "level2" and so on, so the regex
            // cannot find them.
            for (int úroveň = 1; úroveň <= Draverix.Hra.DataÚrovní.PosledníÚroveň; ++úroveň)
                klíče.Add("level" + úroveň);
            return klíče;
        }

        [Fact]
        public void KaždýJazykMáVšechnyKlíčeKódu()
        {
            var klíče = KlíčeZKódu().ToList();
            // Guards against a scan that finds nothing and would pass vacuously.
            Assert.True(klíče.Count > 100);
            foreach (string id in new Jazyk("").SeznamJazyků.Keys)
            {
                var jazyk = new Jazyk(id);
                Assert.Equal(id, jazyk.IdJazyka);
                // A key with no translation comes back unchanged.
                Assert.Empty(klíče.Where(klíč => jazyk[klíč] == klíč));
            }
        }
    }
}
