using System;
using System.Windows;
using System.Windows.Media;
namespace Draverix.Prvky
{
    public static class Zvuk
    {
        /// <summary>
        /// Zkusí najít zvuk podle souboru.
        /// </summary>
        /// <param name="cesta">Cesta ke zvukovému souboru.</param>
        public static MediaPlayer Nahrávka(string cesta)
        {
            MediaPlayer zvuk = new MediaPlayer();
            // Any failure in the window cast, volume read or path building is swallowed, so
            // callers always receive a player.
            try
            {
                zvuk.Volume = ((HlavníOkno)(Application.Current.MainWindow)).Volume;
                // Path is working directory, then sounds, the language's Audio folder and cesta,
                // e.g. Audio "cs" with "a.wav" gives ...\sounds\cs\a.wav.
                zvuk.Open(new Uri(System.Environment.CurrentDirectory + @"\sounds\" + ((HlavníOkno)(Application.Current.MainWindow)).Jazyk.Audio + @"\" + cesta));
            }
            catch { }
            return zvuk;
        }
    }
}
