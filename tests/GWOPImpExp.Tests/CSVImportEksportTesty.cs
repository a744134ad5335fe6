/*
 * Tests the CSV round trip of the document list. Documents exported with EksportujDoCsv must come
 * back into a fresh application unchanged. Malformed rows must be reported by column, an empty VAT
 * cell only as a warning, and a cancelled run or an unreadable path through the Cancelled and
 * UnexpectedError flags. Each import file is built from NAGLOWEK plus rows made by Wiersz, run
 * through Importuj, and judged by the ImportErrorContainer it returns. Several cases also count
 * the documents left in the application afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

using GWOP2Excel;
using GWOPImpExp.CSV;
using GWOPObj;
using Xunit;

namespace GWOPImpExp.Tests
{
    public class CSVImportEksportTesty : Wspolne
    {
        /// <summary>
        /// Header of thirteen quoted columns; error columns asserted below index these from 0:
        /// Zadanie is 0, Numer dokumentu 1, Numer księgowy 2 and so on up to the financing source
        /// at 12.
        /// </summary>
        private const string NAGLOWEK = "\"Zadanie\";\"Numer dokumentu\";\"Numer księgowy lub ewidencyjny\";\"Data wystawienia\";\"Data zapłaty\";\"Nazwa towaru/usługi\";\"cross-financing (T/N)\";\"Zadania zlecone (T/N)\";\"Kwota brutto dokumentu\";\"Kwota netto dokumentu\";\"Kwota wydatków kwalifikowanych\";\"w tym VAT\";\"żródło finansowania\";";

        /// <summary>
        /// Defaults the worker to one that reports progress and supports cancellation. It is passed
        /// by ref because ImportujCsv takes it that way, and sources are checked against the
        /// zrodlaFinansowania dictionary.
        /// </summary>
        private static ImportErrorContainer Importuj(string plik, CWniosek wniosek, BackgroundWorker worker = null)
        {
            worker = worker ?? new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            return CSVImportEksport.ImportujCsv(plik, wniosek, Slowniki().DajSlownik("zrodlaFinansowania"), ref worker);
        }

        /// <summary>
        /// Wraps each '|'-separated piece in quotes followed by ';', e.g. "a||b" gives "a";"";"b";.
        /// Twelve pipes therefore give the thirteen cells the header has.
        /// </summary>
        private static string Wiersz(string komorki)
        {
            return string.Join(string.Empty, Array.ConvertAll(komorki.Split('|'), k => "\"" + k + "\";"));
        }

        /// <summary>
        /// Flattens every row, task headings included, into one '|'-joined string of the exported
        /// fields. Two applications can then be compared as ordered lists of strings.
        /// </summary>
        private static List<string> Opis(CWniosek wniosek)
        {
            return wniosek.ZestawienieDokumentow.ConvertAll(p => string.Join("|", p.ZADANIE_TEKST, p.FLAGA_ZADANIE_DOKUMENT, p.FLAGA_KOSZTY_POSREDNIE_DOKUMENT,
                p.NUMER_DOKUMENTU, p.NUMER_INNY, p.DOKUMENT_DATA_WYSTAWIENIA_2_XML, p.DATA_ZAPLATY_TEKST_2_XLS, p.NAZWA_TOWARU,
                p.CROSS_FINANCING_2_XLS, p.ZADANIA_ZLECONE_2_XLS, p.KWOTA_BRUTTO, p.KWOTA_NETTO, p.KWOTA_KWAL, p.KWOTA_VAT, p.ZRODLA_FINANSOWANIA));
        }

        /// <summary>
        /// Gives each document the same issue date and amounts. NUMER_INNY is derived as "K/" plus
        /// the number, so only the number, name, payment-date text and source differ between
        /// documents.
        /// </summary>
        private static void Wypelnij(CZestawienieDokumentowPozycja dokument, string numer, string nazwa, string daty, string zrodlo)
        {
            dokument.NUMER_DOKUMENTU = numer;
            dokument.NUMER_INNY = "K/" + numer;
            dokument.NAZWA_TOWARU = nazwa;
            dokument.DOKUMENT_DATA_WYSTAWIENIA = new DateTime(2011, 3, 10);
            dokument.DATA_ZAPLATY_TEKST_2_XLS = daty;
            dokument.CROSS_FINANCING_2_XLS = "T";
            dokument.KWOTA_BRUTTO = 1230.10m;
            dokument.KWOTA_NETTO = 1000.10m;
            dokument.KWOTA_KWAL = 1230m;
            dokument.KWOTA_VAT = 230m;
            dokument.ZRODLA_FINANSOWANIA = zrodlo;
        }

        [Fact]
        public void EksportIImport_DajaTeSameDokumenty()
        {
            CWniosek zrodlo = WniosekZGWA();
            // The second document's name holds quotes and a semicolon and its payment text holds a
            // range plus a single date. This exercises CSV quoting; it has no source, while the
            // third document goes under indirect costs with PRW.
            Wypelnij(zrodlo.DodajDokumentDoZestawienia(zrodlo.ZestawienieDokumentow[0]), "FV 1/2011", "Monitor 24\"", "15.03.2011", "SW");
            Wypelnij(zrodlo.DodajDokumentDoZestawienia(zrodlo.DajWierszZadanieZestawienieDokumentow("Zadanie 2: Szkolenia zawodowe")), "FV 2/2011", "Szkolenie \"Spawacz\"; raty", "01.05.2011 - 31.05.2011, 02.06.2011", null);
            Wypelnij(zrodlo.DodajDokumentDoKosztowPosrednich(zrodlo.DajWierszZadanieZestawienieDokumentow("Koszty pośrednie")), "FV 3/2011", "Czynsz", "07.06.2011", "PRW");
            string plik = PlikTymczasowy(".csv");
            CSVImportEksport.EksportujDoCsv(plik, zrodlo.ZestawienieDokumentow);

            CWniosek cel = WniosekZGWA();
            ImportErrorContainer wynik = Importuj(plik, cel);

            Assert.Empty(wynik.errorList);
            Assert.Equal(3, wynik.ZaimportowanePozycje);
            Assert.Equal(Opis(zrodlo), Opis(cel));
            CDataZaplaty zakres = cel.ZestawienieDokumentow.Find(p => p.NUMER_DOKUMENTU == "FV 2/2011").DataZaplaty[0];
            // The first payment-date entry of the ranged document must have no single DATA and
            // take DATA_OD and DATA_DO from the range.
            Assert.Equal(new DateTime?[] { null, new DateTime(2011, 5, 1), new DateTime(2011, 5, 31) }, new[] { zakres.DATA, zakres.DATA_OD, zakres.DATA_DO });
        }

        /// <summary>
        /// Expected error columns per case: a three-decimal gross amount errs at 8, an empty
        /// document number at 1, a bad source code at 12 and a bad issue date at 3. Unreadable
        /// payment text and an X flag err at 4 and 6. Without a task row first both document rows
        /// err at column 0, as do a missing last cell and the verbatim line with semicolons inside
        /// quotes.
        /// </summary>
        [Theory]
        [InlineData(true, "|FV 1||2011-03-10|15.03.2011|Usługa|N|N|100,005|100,00|100,00|0,00|SW", new[] { 2, 8 })]
        [InlineData(true, "||K/1|2011-03-10|15.03.2011|Usługa|N|N|100,00|100,00|100,00|0,00|SW", new[] { 1 })]
        [InlineData(false, "|FV 1|K/1|2011-03-10|15.03.2011|Usługa|N|N|100,00|100,00|100,00|0,00|SW", new[] { 0, 0 })]
        [InlineData(true, "|FV 1|K/1|2011-03-10|15.03.2011|Usługa|N|N|100,00|100,00|100,00|0,00|XYZ", new[] { 12 })]
        [InlineData(true, "|FV 1|K/1|2011-13-45|15.03.2011|Usługa|N|N|100,00|100,00|100,00|0,00|SW", new[] { 3 })]
        [InlineData(true, "|FV 1|K/1|2011-03-10|wczoraj|Usługa|X|N|100,00|100,00|100,00|0,00|SW", new[] { 4, 6 })]
        [InlineData(true, "|FV 1|K/1|2011-03-10|15.03.2011|Usługa|N|N|100,00|100,00|100,00|0,00", new[] { 0 })]
        [InlineData(true, "\"\";\"FV 1\";\"K/1\";\"2011-03-10\";\"15.03.2011\";\"Usługa; szkolenie; egzamin\";\"N\";\"N\";\"100,00\";\"100,00\";\"100,00\";\"0,00\";\"SW\"", new[] { 0 })]
        public void BlednyWiersz_BladWKolumnieIUsuniecieDokumentow(bool zadanieNajpierw, string dokument, int[] kolumny)
        {
            // Rows are header, optional task row, a valid FV 0 document, then the tested row. A
            // row already starting with a quote is written as given, so its inner semicolons are
            // not re-wrapped.
            string plik = PlikTymczasowy(".csv", NAGLOWEK + "\n" + (zadanieNajpierw ? Wiersz("Zadanie 1: Rekrutacja uczestników||||||||||||") + "\n" : string.Empty)
                + Wiersz("|FV 0|K/0|2011-03-01|01.03.2011|Poprawny|N|N|1,00|1,00|1,00|0,00|SW") + "\n" + (dokument.StartsWith("\"") ? dokument : Wiersz(dokument)) + "\n");
            CWniosek wniosek = WniosekZGWA();

            ImportErrorContainer wynik = Importuj(plik, wniosek);

            Assert.Equal(kolumny, wynik.errorList.ConvertAll(b => b.Kolumna).ToArray());
            // Even the valid FV 0 row must not survive: any error leaves no documents in the
            // application.
            Assert.Equal(0, wniosek.ZestawienieDokumentow_Dokumenty_Policz());
        }

        [Fact]
        public void BrakKwoty_Ostrzezenie()
        {
            // The VAT cell (column 11) is empty under the indirect-costs task.
            string plik = PlikTymczasowy(".csv", NAGLOWEK + "\n" + Wiersz("Koszty pośrednie||||||||||||") + "\n" + Wiersz("|FV 1|K/1|2011-03-10|15.03.2011|Czynsz|N|N|100,00|100,00|100,00||PRW") + "\n");
            CWniosek wniosek = WniosekZGWA();

            ImportErrorContainer wynik = Importuj(plik, wniosek);

            Assert.Empty(wynik.errorList);
            Assert.Equal(11, Assert.Single(wynik.warningList).Kolumna);
            // The imported document is expected at index 5, right after the five task rows of the
            // GWA application, and flagged as an indirect cost.
            Assert.True(wniosek.ZestawienieDokumentow[5].FLAGA_KOSZTY_POSREDNIE_DOKUMENT);
        }

        [Fact]
        public void PrzerwanyImport_UsuwaDokumenty()
        {
            CWniosek wniosek = WniosekZGWA();
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            // Requests cancellation from the progress handler once half of the file is reported
            // done. The import must then flag Cancelled and remove what it had already added.
            worker.ProgressChanged += (s, e) => { if (e.ProgressPercentage >= 50) worker.CancelAsync(); };

            ImportErrorContainer wynik = Importuj(Dane("dokumenty.csv"), wniosek, worker);

            Assert.True(wynik.Cancelled);
            Assert.Equal(0, wniosek.ZestawienieDokumentow_Dokumenty_Policz());
        }

        [Fact]
        public void BrakPliku_NieoczekiwanyBlad()
        {
            // No content is written to this path; the import must report UnexpectedError with a
            // message instead of throwing.
            ImportErrorContainer wynik = Importuj(PlikTymczasowy(".csv"), WniosekZGWA());

            Assert.True(wynik.UnexpectedError);
            Assert.NotEmpty(wynik.ErrorMessage);
        }
    }
}
