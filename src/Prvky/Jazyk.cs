using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Draverix.Prvky
{
    /// <summary>
    /// Texty hry v jednom jazyce. Každý jazyk je soubor Jazyky\&lt;id&gt;.xml vedle programu.
    /// </summary>
    public class Jazyk
    {
        private const string výchozíJazyk = "cs";

        private string idJazyka;
        private string audio;
        private Dictionary<string, string> texty;
        private SortedList<string, string> seznamJazyků;

        /// <summary>
        /// Načte jazyk podle id; neznámé nebo prázdné id načte výchozí češtinu.
        /// </summary>
        public Jazyk(string idJazyka)
        {
            var dokumenty = new Dictionary<string, XmlElement>();
            seznamJazyků = new SortedList<string, string>();
            foreach (string soubor in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Jazyky"), "*.xml"))
            {
                XmlDocument dokument = new XmlDocument();
                dokument.Load(soubor);
                string id = Path.GetFileNameWithoutExtension(soubor);
                dokumenty.Add(id, dokument.DocumentElement);
                seznamJazyků.Add(id, dokument.DocumentElement.GetAttribute("name"));
            }

            this.idJazyka = seznamJazyků.ContainsKey(idJazyka) ? idJazyka : výchozíJazyk;
            XmlElement kořen = dokumenty[this.idJazyka];
            audio = kořen.GetAttribute("audio");
            texty = new Dictionary<string, string>();
            foreach (XmlNode text in kořen.GetElementsByTagName("Text"))
                texty[text.Attributes["key"].Value] = text.InnerText;
        }

        public string IdJazyka { get { return idJazyka; } }

        /// <summary>
        /// Podsložka sounds\ se zvuky tohoto jazyka.
        /// </summary>
        public string Audio { get { return audio; } }

        /// <summary>
        /// Dostupné jazyky: id → zobrazovaný název.
        /// </summary>
        public SortedList<string, string> SeznamJazyků { get { return seznamJazyků; } }

        /// <summary>
        /// Text pro klíč; chybí-li, vrátí klíč samotný (nikdy null).
        /// </summary>
        public string this[string klíč]
        {
            get
            {
                string text;
                return texty.TryGetValue(klíč, out text) ? text : klíč;
            }
        }
    }
}
