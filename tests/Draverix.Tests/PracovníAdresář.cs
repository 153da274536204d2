using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Draverix.Tests
{
    /// <summary>
    /// Dočasný pracovní adresář pro jeden test. Hra skládá cesty jako CurrentDirectory + "\\settings.xml",
    /// takže na Linuxu vznikají soubory vedle adresáře; proto je adresář vnořený a maže se celý rodič.
    /// </summary>
    sealed class PracovníAdresář : IDisposable
    {
        /// <summary>
        /// Captured before the switch so Dispose can restore it.
        /// </summary>
        readonly string původní = Environment.CurrentDirectory;
        /// <summary>
        /// A fresh Guid gives every test its own parent.
        /// </summary>
        readonly string rodič = Path.Combine(Path.GetTempPath(), "draverix-" + Guid.NewGuid().ToString("N"));

        public PracovníAdresář()
        {
            Directory.CreateDirectory(Path.Combine(rodič, "hra"));
            // This changes the process-wide directory, which is why parallel tests are disabled.
            Environment.CurrentDirectory = Path.Combine(rodič, "hra");
        }

        public void Dispose()
        {
            // Restored before deleting, since the current directory may not be deletable.
            Environment.CurrentDirectory = původní;
            // Deleting the parent also removes files created beside "hra".
            Directory.Delete(rodič, true);
        }
    }
}
