/*
 * Describes one row of the document list. A row is either a header (a task taken from a
 * financial-progress row, or the indirect-cost section named by text) or a document under such a
 * header; its flags say which. Headers are made only through the internal constructors, and
 * document rows get their flags from CWniosek, which keeps each document after its header. Payment
 * dates are held as a list of single dates or ranges and turned to and from the dd.MM.yyyy text
 * used in the spreadsheet, with yes/no fields mapped to T and N.
 */
using System;
using System.Collections.Generic;

using GWOPConversion;

namespace GWOPObj
{
    /// <summary>
    /// Data zapłaty dokumentu: jedna data (DATA) albo zakres dat (DATA_OD - DATA_DO).
    /// </summary>
    public class CDataZaplaty
    {
        public DateTime? DATA { get; set; }

        public DateTime? DATA_OD { get; set; }

        public DateTime? DATA_DO { get; set; }
    }

    /// <summary>
    /// Wiersz zestawienia dokumentów: nagłówek zadania lub kosztów pośrednich albo dokument pod takim nagłówkiem.
    /// </summary>
    public class CZestawienieDokumentowPozycja
    {
        /// <summary>
        /// The getter joins with ", " while the setter splits on ',' alone, so both "a, b" and
        /// "a,b" read back; the range separator needs spaces on both sides.
        /// </summary>
        private const string SEPARATOR_DAT = ", ";
        private const string SEPARATOR_ZAKRESU = " - ";

        /// <summary>
        /// Only the indirect-cost header uses this text; task headers build theirs from the Zadanie
        /// row.
        /// </summary>
        private string m_sZadanieTekst;
        private bool m_bCrossFinancing;
        private bool m_bZadaniaZlecone;

        public CZestawienieDokumentowPozycja()
        {
            DataZaplaty = new List<CDataZaplaty>();
        }

        /// <summary>
        /// Nagłówek zadania: wiersz zadania w postępie finansowym, z którego bierze swój tekst.
        /// </summary>
        internal CZestawienieDokumentowPozycja(CPostepFinansowyPozycja Zadanie) : this()
        {
            // Only this constructor sets FLAGA_ZADANIE, since its setter is private.
            this.Zadanie = Zadanie;
            FLAGA_ZADANIE = true;
        }

        internal CZestawienieDokumentowPozycja(string ZadanieTekst) : this()
        {
            m_sZadanieTekst = ZadanieTekst;
            FLAGA_KOSZTY_POSREDNIE_NAGLOWEK = true;
        }

        internal CPostepFinansowyPozycja Zadanie { get; private set; }

        /// <summary>
        /// The two header flags can only be set by the constructors; the two document flags can be
        /// set anywhere in the same assembly.
        /// </summary>
        public bool FLAGA_ZADANIE { get; private set; }

        public bool FLAGA_KOSZTY_POSREDNIE_NAGLOWEK { get; private set; }

        public bool FLAGA_ZADANIE_DOKUMENT { get; internal set; }

        public bool FLAGA_KOSZTY_POSREDNIE_DOKUMENT { get; internal set; }

        public string ZADANIE_TEKST
        {
            // The text is built on every read, so a task renamed in financial progress shows the
            // new name here and in DajWierszZadanieZestawienieDokumentow.
            get { return Zadanie != null ? string.Format("{0}: {1}", Zadanie.OPIS, Zadanie.TRESC) : m_sZadanieTekst; }
        }

        public string NUMER_DOKUMENTU { get; set; }

        public string NUMER_INNY { get; set; }

        public string NAZWA_TOWARU { get; set; }

        public string ZRODLA_FINANSOWANIA { get; set; }

        public decimal? KWOTA_BRUTTO { get; set; }

        public decimal? KWOTA_NETTO { get; set; }

        public decimal? KWOTA_KWAL { get; set; }

        public decimal? KWOTA_VAT { get; set; }

        public DateTime? DOKUMENT_DATA_WYSTAWIENIA { get; set; }

        public string DOKUMENT_DATA_WYSTAWIENIA_2_XML
        {
            // yyyy-MM-dd for XML, or null when no issue date is set.
            get { return DOKUMENT_DATA_WYSTAWIENIA.HasValue ? DOKUMENT_DATA_WYSTAWIENIA.Value.ToString(CConvert.FORMAT_DATY_XML) : null; }
        }

        public List<CDataZaplaty> DataZaplaty { get; private set; }

        /// <summary>
        /// Daty zapłaty jako tekst: "dd.MM.yyyy" lub "dd.MM.yyyy - dd.MM.yyyy", kolejne po przecinku.
        /// Tekst, który nie jest takim wykazem, daje wyjątek z opisem błędu.
        /// </summary>
        public string DATA_ZAPLATY_TEKST_2_XLS
        {
            get
            {
                List<string> daty = new List<string>();
                foreach (CDataZaplaty data in DataZaplaty)
                {
                    // A row with DATA prints one date; otherwise it prints DATA_OD - DATA_DO, both
                    // in dd.MM.yyyy.
                    daty.Add(data.DATA.HasValue ? data.DATA.Value.ToString(CConvert.FORMAT_DATY)
                        : data.DATA_OD.Value.ToString(CConvert.FORMAT_DATY) + SEPARATOR_ZAKRESU + data.DATA_DO.Value.ToString(CConvert.FORMAT_DATY));
                }
                return string.Join(SEPARATOR_DAT, daty);
            }
            set
            {
                List<CDataZaplaty> daty = new List<CDataZaplaty>();
                // Each comma-separated piece becomes one entry; StringToDate trims, so the space
                // after a comma is harmless. An empty string gives one empty piece, which fails as
                // an invalid date.
                foreach (string tekst in value.Split(','))
                {
                    // yyyy-MM-dd text has hyphens but no " - ", so it is not mistaken for a range.
                    string[] zakres = tekst.Split(new[] { SEPARATOR_ZAKRESU }, StringSplitOptions.None);
                    // One part is a single date, two parts are a range, and three or more throw
                    // FormatException.
                    if (zakres.Length == 1)
                        daty.Add(new CDataZaplaty { DATA = CConvert.StringToDate(zakres[0]) });
                    else if (zakres.Length == 2)
                        daty.Add(new CDataZaplaty { DATA_OD = CConvert.StringToDate(zakres[0]), DATA_DO = CConvert.StringToDate(zakres[1]) });
                    else
                        throw new FormatException(string.Format("Nieprawidłowy zakres dat zapłaty: \"{0}\".", tekst));
                }
                // The list is replaced only after every piece has parsed, so a failing value
                // leaves the previous dates untouched.
                DataZaplaty = daty;
            }
        }

        public string CROSS_FINANCING_2_XLS
        {
            get { return m_bCrossFinancing ? "T" : "N"; }
            // Only T, in either case and with surrounding spaces, gives true; any other text gives
            // N on the next read.
            set { m_bCrossFinancing = value.ToUpperInvariant().Trim() == "T"; }
        }

        public string ZADANIA_ZLECONE_2_XLS
        {
            get { return m_bZadaniaZlecone ? "T" : "N"; }
            set { m_bZadaniaZlecone = value.ToUpperInvariant().Trim() == "T"; }
        }

        /// <summary>
        /// Do arkusza (CSV) idą nagłówki zadań i kosztów pośrednich oraz dokumenty pod nimi.
        /// </summary>
        public bool EksportujDoExcela()
        {
            // Rows made by the public constructor with no flag set are left out.
            return FLAGA_ZADANIE || FLAGA_KOSZTY_POSREDNIE_NAGLOWEK || FLAGA_ZADANIE_DOKUMENT || FLAGA_KOSZTY_POSREDNIE_DOKUMENT;
        }
    }
}
