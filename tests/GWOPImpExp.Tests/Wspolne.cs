/*
 * Base for tests that sets the thread culture to pl-PL, finds fixture files beside the test
 * binaries and tracks temporary files. Paths come from PlikTymczasowy and are deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;

using GWOPImpExp;
using GWOPObj;
using OMDictionaries;

namespace GWOPImpExp.Tests
{
    /// <summary>
    /// Wspólne dla testów: kultura pl-PL jak w programie GWOP, pliki przykładu (example/Dane), słowniki i pliki tymczasowe.
    /// </summary>
    public abstract class Wspolne : IDisposable
    {
        /// <summary>
        /// Fixture files are resolved against the test binaries' directory, so Dane and
        /// Slowniki.xml must be copied there.
        /// </summary>
        private static readonly string Katalog = AppDomain.CurrentDomain.BaseDirectory;
        private readonly List<string> m_oPliki = new List<string>();

        protected Wspolne()
        {
            // Only the constructing thread gets pl-PL, which affects number and date parsing
            // there.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        }

        protected static string Dane(string nazwa)
        {
            return Path.Combine(Katalog, "Dane", nazwa);
        }

        protected static CSlowniki Slowniki()
        {
            return new CSlowniki(Path.Combine(Katalog, "Slowniki.xml"));
        }

        protected static DataTable SlownikPOKL()
        {
            DataSet tabele = new DataSet();
            tabele.ReadXml(Path.Combine(Katalog, "Slowniki.xml"));
            // Returns null if the XML has no wskaznikiPOKL table.
            return tabele.Tables["wskaznikiPOKL"];
        }

        protected static CWniosek WniosekZGWA()
        {
            return GWAImport.ImportWnioskuAplikacyjnegoXML_or_Zip(Dane("wniosek_gwa.xml"));
        }

        protected string PlikTymczasowy(string rozszerzenie, string tresc = null)
        {
            // The "N" format gives 32 hex digits without dashes; the extension needs its own dot,
            // e.g. ".xml".
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + rozszerzenie);
            // Registered before writing, so the path is deleted even if the write throws.
            m_oPliki.Add(plik);
            if (tresc != null)
            {
                File.WriteAllText(plik, tresc);
            }
            return plik;
        }

        public void Dispose()
        {
            // File.Delete does not throw for paths never written.
            m_oPliki.ForEach(File.Delete);
        }
    }
}
