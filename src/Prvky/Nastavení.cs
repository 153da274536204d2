/*
 * Keeps the game's language, volume, a seven-entry score table and five save-slot names, and
 * stores them in settings.xml in the working directory. The constructor reads that file. The
 * setters and the mutating methods rewrite the whole file through Uložit after each change. Load
 * and write errors are swallowed, so values fall back to whatever was read or to the defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Draverix.Prvky {
	public class Nastavení {
		private string jazyk;
		private double volume;
		private Úspěch[] žebříček;
		private string[] uloženéPozice;

		public Nastavení() {
			jazyk = string.Empty;
			volume = 1;
			žebříček = new Úspěch[7];
			uloženéPozice = new string[5];
			try {
				XmlDocument dokument = new XmlDocument();
				dokument.Load(Environment.CurrentDirectory + "\\settings.xml");
				XmlNode kořen = dokument.DocumentElement;
				// A different root name or version ends the load through the catch below, keeping
				// the defaults; a missing version attribute fails there too.
				if (kořen.Name != "Draverix1Settings" || kořen.Attributes["version"].Value != "1.0a1") throw new FormatException();
				foreach (XmlNode prvek in kořen.ChildNodes) {
					if (prvek.Name == "Language") jazyk = prvek.Attributes["id"].Value;
					else if (prvek.Name == "Audio") volume = double.Parse(prvek.Attributes["volume"].Value);
					else if (prvek.Name == "HighScore") {
						int zapsáno = 0;
						foreach (XmlNode záznam in prvek.ChildNodes)
							if (záznam.Name == "Player") {
								žebříček[zapsáno] = new Úspěch(záznam.Attributes["name"].Value, int.Parse(záznam.Attributes["score"].Value), int.Parse(záznam.Attributes["level"].Value));
								++zapsáno;
								// Entries past the seventh are ignored so the fixed array is not
								// overrun.
								if (zapsáno == 7) break;
							}
					} else if (prvek.Name == "SaveGames") {
						int zapsáno = 0;
						foreach (XmlNode záznam in prvek.ChildNodes)
							if (záznam.Name == "Game") {
								uloženéPozice[zapsáno] = záznam.Attributes["name"].Value;
								++zapsáno;
								if (zapsáno == 5) break;
							}
					}
				}
				// Sorting runs only if the whole file parsed; after an earlier exception, the
				// entries read so far stay unsorted.
				SeřaditŽebříček();
			} catch { }
			// Slot i maps to save\gameN.sav with N = i+1, and this also runs after a failed load;
			// a slot with no name or no file becomes an empty string.
			for (int i = 0; i < uloženéPozice.Length; ++i)
				if (uloženéPozice[i] == null || File.Exists(Environment.CurrentDirectory + "\\save\\game" + (i + 1) + ".sav") == false)
					uloženéPozice[i] = string.Empty;
		}

		public string Jazyk {
			get { return jazyk; }
			// The file is rewritten only when the value actually changes.
			set {
				if (jazyk != value) {
					jazyk = value;
					Uložit();
				}
			}
		}

		public double Volume {
			get { return volume; }
			set {
				if (volume != value) {
					volume = value;
					Uložit();
				}
			}
		}

		public void Uložit() {
			try {
				// The file is rebuilt from scratch on each call, and all five save slots are
				// written, empty names included.
				XmlTextWriter dokument = new XmlTextWriter(Environment.CurrentDirectory + "\\settings.xml", Encoding.UTF8);
				dokument.Formatting = Formatting.Indented;
				dokument.WriteStartDocument();
				dokument.WriteStartElement("Draverix1Settings");
				dokument.WriteAttributeString("version", "1.0a1");
				
				dokument.WriteStartElement("Language");
				dokument.WriteAttributeString("id", jazyk);
				dokument.WriteEndElement();

				dokument.WriteStartElement("Audio");
				dokument.WriteAttributeString("volume", volume.ToString());
				dokument.WriteEndElement();
				
				dokument.WriteStartElement("HighScore");
				foreach (Úspěch ú in žebříček)
					if (ú != null) {
						dokument.WriteStartElement("Player");
						dokument.WriteAttributeString("name", ú.Jméno);
						dokument.WriteAttributeString("score", ú.Body.ToString());
						dokument.WriteAttributeString("level", ú.Úroveň.ToString());
						dokument.WriteEndElement();
					}
				dokument.WriteEndElement();

				dokument.WriteStartElement("SaveGames");
				foreach (string název in uloženéPozice) {
					dokument.WriteStartElement("Game");
					dokument.WriteAttributeString("name", název);
					dokument.WriteEndElement();
				}
				dokument.WriteEndElement();

				dokument.WriteStartElement("Cache");
				dokument.WriteAttributeString("version", "1.0");
				dokument.WriteEndElement();

				dokument.WriteEndDocument();
				dokument.Close();
			} catch { }
		}

		public object Žebříček { get { return žebříček; } }

		public bool DoŽebříčku(object objHráč) {
			Úspěch hráč = (Úspěch)objHráč;
			// The seventh entry is the lowest once sorted. If it has 100 points at level 3, a
			// player with 100 points qualifies at level 3 but not at level 2.
			return žebříček[6] == null || žebříček[6].Body < hráč.Body || žebříček[6].Body == hráč.Body && žebříček[6].Úroveň <= hráč.Úroveň;
		}

		public void VložitÚspěch(object hráč) {
			// Appending gives eight slots; after sorting, only the first seven are kept.
			IList<Úspěch> seznam = žebříček.ToList();
			seznam.Add(hráč as Úspěch);
			žebříček = seznam.ToArray();
			SeřaditŽebříček();
			žebříček = žebříček.Take(7).ToArray();
			Uložit();
		}

		private void SeřaditŽebříček() {
			Úspěch[] tmpŽebříček =
				(from ú in žebříček
				where ú != null
				orderby ú.Jméno orderby ú.Úroveň descending orderby ú.Body descending
				select ú).ToArray<Úspěch>();
			int čítač = 0;
			foreach (Úspěch ú in tmpŽebříček) {
				žebříček[čítač] = ú;
				++čítač;
			}
		}

		/// <summary>
		/// Slot numbers are 1-based: 1 to 5 map to indices 0 to 4.
		/// </summary>
		public string UloženáPozice(int číslo) { return uloženéPozice[číslo-1]; }

		public void ZapsatUložení(int číslo, string název) {
			uloženéPozice[číslo - 1] = název;
			Uložit();
		}
	}
}
