/*
 * Replaces a request's Wskazniki_POKLPostepRzeczowy with the progress blocks read from a KSI POKL
 * XML file. The constructor only stores the file name, the target CWniosek and the POKL dictionary
 * table, and ImportHistoriiWskaznikiPOKL does all the work. Each block of the file's single
 * project becomes a header row carrying the split request number, followed by one row per
 * indicator code and achieved value. Names and units come from the dictionary table through
 * CWniosek.GetWskaznikPOKLByKod.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;

using GWOPObj;

namespace GWOPImpExp
{
    /// <summary>
    /// Import historii wskaźników POKL: bloki postępu rzeczowego z pliku KSI POKL (KSI_POKL_v1).
    /// </summary>
    public class KSI_WskaznikiPOKLImport
    {
        private string m_sNazwaPliku;
        private CWniosek m_oWniosek;
        private DataTable m_dtSlownikPOKL;

        public KSI_WskaznikiPOKLImport(string NazwaPliku, CWniosek Wniosek, DataTable SlownikPOKL)
        {
            m_sNazwaPliku = NazwaPliku;
            m_oWniosek = Wniosek;
            m_dtSlownikPOKL = SlownikPOKL;
        }

        /// <summary>
        /// Zastępuje postęp rzeczowy wniosku blokami z pliku: nagłówek (numer wniosku 24 + 2 znaki) i wiersze wskaźników
        /// z nazwą i jednostką ze słownika. Plik w innym formacie daje wyjątek.
        /// </summary>
        public void ImportHistoriiWskaznikiPOKL()
        {
            KSI_POKL_v1.Dokumenty Plik;
            // DTDs are prohibited and no resolver is set, so a file with a DTD is rejected and no
            // external resource is fetched while reading.
            XmlReaderSettings Ustawienia = new XmlReaderSettings();
            Ustawienia.DtdProcessing = DtdProcessing.Prohibit;
            Ustawienia.XmlResolver = null;
            using (XmlReader Reader = XmlReader.Create(m_sNazwaPliku, Ustawienia))
            {
                try
                {
                    Plik = (KSI_POKL_v1.Dokumenty)new XmlSerializer(typeof(KSI_POKL_v1.Dokumenty)).Deserialize(Reader);
                }
                catch (InvalidOperationException e)
                {
                    // Errors the serializer reports as InvalidOperationException become one
                    // generic message, with the original kept as the inner exception.
                    throw new Exception("Nieprawidłowy format pliku wejściowego.", e);
                }
            }
            // The file must hold exactly one project. This check runs before Clear, so a rejected
            // file leaves the request's existing progress rows untouched.
            if (Plik.Projekt == null || Plik.Projekt.Length != 1)
            {
                throw new Exception("Plik nie zawiera wskaźników POKL jednego projektu.");
            }

            m_oWniosek.Wskazniki_POKLPostepRzeczowy.Clear();
            // A project with no progress blocks leaves the list empty after Clear.
            KSI_POKL_v1.ProjektPostepRzeczowy[] Bloki = Plik.Projekt[0].PostepRzeczowy ?? new KSI_POKL_v1.ProjektPostepRzeczowy[0];
            for (int k = 0; k < Bloki.Length; k++)
            {
                // Empty blocks are skipped, but k still advances, so WniosekId keeps the block's
                // position in the file: with blocks 1 and 3 filled and block 2 empty, the ids are
                // 1 and 3.
                if (Bloki[k].PostepDlaWniosku == null || Bloki[k].PostepDlaWniosku.Length == 0)
                {
                    continue;
                }
                // The request number comes from the first row of the block; a missing one becomes
                // an empty string, giving two empty parts.
                string Numer = Bloki[k].PostepDlaWniosku[0].WniosekPlatniczy ?? string.Empty;
                CWskaznikPOKLPostepRzeczowy Naglowek = new CWskaznikPOKLPostepRzeczowy();
                Naglowek.IsHeader = true;
                Naglowek.WniosekId = k + 1;
                // The number is split after 24 characters: POKL.06.01.01-24-123/11-03 gives
                // POKL.06.01.01-24-123/11- and 03. A number of 24 characters or fewer goes
                // entirely into part 1 and leaves part 2 empty.
                Naglowek.NumerWnioskuPart1 = Numer.Substring(0, Math.Min(24, Numer.Length));
                Naglowek.NumerWnioskuPart2 = Numer.Substring(Naglowek.NumerWnioskuPart1.Length);
                m_oWniosek.Wskazniki_POKLPostepRzeczowy.Add(Naglowek);

                // Every row of the block, including the first one used for the number, becomes an
                // indicator row under the header.
                foreach (KSI_POKL_v1.TPostepWiersz Wiersz in Bloki[k].PostepDlaWniosku)
                {
                    CWskaznikPOKLPostepRzeczowy Postep = new CWskaznikPOKLPostepRzeczowy();
                    Postep.WniosekId = k + 1;
                    Postep.Kod = Wiersz.Kod;
                    Postep.WartoscOsiagnieta = Wiersz.Wartosc;
                    DataRow Wskaznik = m_oWniosek.GetWskaznikPOKLByKod(m_dtSlownikPOKL, Wiersz.Kod);
                    // A code missing from the dictionary table still gets a row, but its name and
                    // unit are left unset.
                    if (Wskaznik != null)
                    {
                        Postep.Nazwa = Wskaznik["name"].ToString();
                        Postep.JednostkaMiary = Wskaznik["jednostka"].ToString();
                    }
                    m_oWniosek.Wskazniki_POKLPostepRzeczowy.Add(Postep);
                }
            }
        }
    }
}
