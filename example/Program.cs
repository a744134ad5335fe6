/*
 * Runs the module's steps end to end on sample files from the Dane folder next to the executable.
 * Dictionaries load from Slowniki.xml, an application form becomes a CWniosek, and a CSV list of
 * documents is imported with that request passed in. The intermediate-institution fields are then
 * set in code, POKL indicators and their history are read, the indicator checks run, and three
 * files are written. Every step reads or changes the same CWniosek object, so the order matters:
 * the checks and exports see whatever the earlier imports and assignments left in it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;

using GWOP2Excel;
using GWOPImpExp;
using GWOPImpExp.CSV;
using GWOPObj;
using OMDictionaries;
using OMErrorHelper;

namespace Przyklad
{
    /// <summary>
    /// Robi to, co program GWOP: wczytuje słowniki, woła zadania modułu GWOPImpExp na plikach z katalogu Dane
    /// i wpisuje część instytucji pośredniczącej tak, jak wpisałaby ją osoba w formularzu.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Polish culture makes the {2:d}, {3:d} and N2 placeholders below print Polish dates
            // and numbers; CConvert parses with the invariant culture and is unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            string dane = Path.Combine(katalog, "Dane");
            // The first command-line argument, when given, names the output folder; otherwise a
            // fixed subfolder of the temp folder is used, and CreateDirectory leaves an existing
            // folder as it is.
            string wyniki = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "GWOPImpExp-przyklad");
            Directory.CreateDirectory(wyniki);

            string plikSlownikow = Path.Combine(katalog, "Slowniki.xml");
            // The dictionary file is read twice: into CSlowniki for named CSlownik dictionaries,
            // and as a DataSet because the POKL indicator imports take a DataTable.
            CSlowniki slowniki = new CSlowniki(plikSlownikow);
            DataSet tabeleSlownikow = new DataSet();
            tabeleSlownikow.ReadXml(plikSlownikow);
            // The DataSet indexer gives null when no table has this name, so the name must match a
            // table in Slowniki.xml.
            DataTable slownikPOKL = tabeleSlownikow.Tables["wskaznikiPOKL"];

            // Wniosek aplikacyjny z generatora GWA i pole czytane przez konfigurację
            string plikGWA = Path.Combine(dane, "wniosek_gwa.xml");
            // The static import builds the request; the GWAImport instance on the next line reads
            // the same file again with the konfiguracjaGWA dictionary only to get the beneficiary
            // name.
            CWniosek wniosek = GWAImport.ImportWnioskuAplikacyjnegoXML_or_Zip(plikGWA);
            Console.WriteLine("Beneficjent: " + new GWAImport(plikGWA, slowniki.DajSlownik("konfiguracjaGWA")).DajBeneficjentNazwa());
            Console.WriteLine("Projekt: {0} ({1}, {2:d} - {3:d})", wniosek.PROJEKT_NAZWA, wniosek.PROJEKT_PRIORYTET, wniosek.PROJEKT_REAL_OD, wniosek.PROJEKT_REAL_DO);
            foreach (CPostepFinansowyPozycja wiersz in wniosek.PostepFinansowy)
            {
                // Description and row text are left-aligned in 36-character columns and the amount
                // is right-aligned in 12 characters with two decimals.
                Console.WriteLine("  {0,-36} {1,-36} {2,12:N2}", wiersz.OPIS, wiersz.TRESC, wiersz.WYDATKI_WNIOSKOWANE);
            }

            // Zestawienie dokumentów z pliku CSV
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            // The worker is only constructed and passed by reference, never started here; of the
            // returned container only the imported count and the sizes of the error and warning
            // lists are printed.
            ImportErrorContainer import = CSVImportEksport.ImportujCsv(Path.Combine(dane, "dokumenty.csv"), wniosek, slowniki.DajSlownik("zrodlaFinansowania"), ref worker);
            Console.WriteLine("CSV: zaimportowane dokumenty {0}, błędy {1}, ostrzeżenia {2}", import.ZaimportowanePozycje, import.errorList.Count, import.warningList.Count);

            // Numer umowy i część instytucji pośredniczącej
            wniosek.PROJEKT_NUMER_UMOWY_IDWP = "POKL.06.01.01";
            // With the IDWP part above, PROJEKT_NUMER_UMOWY_CALOSC formats these parts as
            // POKL.06.01.01-24-123/11-01.
            wniosek.PROJEKT_NUMER_UMOWY_REG = "24";
            wniosek.PROJEKT_NUMER_UMOWY_NRK = "123";
            wniosek.PROJEKT_NUMER_UMOWY_ROK = "11";
            wniosek.PROJEKT_NUMER_UMOWY_NR = "01";
            wniosek.PROJEKT_WNIOSEK_ZA_DO = new DateTime(2011, 6, 30);
            wniosek.BENEFICJENT_NIP = "6340123456";
            wniosek.BENEFICJENT_NIP_PL = true;
            wniosek.KWOTA_KWALI = 43555m;
            wniosek.INSTYTUCJE_NUMER_WNIOSKU = "POKL.06.01.01-24-123/11-03";
            wniosek.INSTYTUCJE_INSTYTUCJA = "Urząd Marszałkowski Województwa Śląskiego";
            wniosek.INSTYTUCJE_DATA_WPLYWU = new DateTime(2011, 7, 8);
            wniosek.INSTYTUCJE_DATA_ZATWIERDZENIA = new DateTime(2011, 7, 29);
            wniosek.INSTYTUCJE_KWOTA_KWALI = 43555m;
            wniosek.INSTYTUCJE_9B = 0m;
            wniosek.INSTYTUCJE_10B = 37021.75m;
            wniosek.INSTYTUCJE_10C = 43555m;
            wniosek.INSTYTUCJE_KWOTA_WYDATKOW_DO_REFUNDACJI = 43555m;
            wniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA = 50000m;
            wniosek.INSTYTUCJE_KOSZTY_POSREDNIE_RYCZALT = 1845m;
            // This adds a row instead of changing an existing one;
            // RozliczenieKwoty_Zaliczka_Ogolem sums KWOTA_ZALICZKI over all rows.
            wniosek.RozliczenieKwoty.Add(new CRozliczenieKwotyPozycja { KWOTA_ZALICZKI = 60000m });
            // These getters index fixed positions (0 and 5), so the request must already hold the
            // seven fixed rows that InicjujPostepFinansowy creates.
            wniosek.DajWierszPostepFinansowy_KosztyOgolem().WYDATKI_BIEZACE = 46555m;
            wniosek.DajWierszPostepFinansowy_Cross().WYDATKI_BIEZACE = 7380m;
            // The institution lookups search InstytucjeZrodlaFinansowania by code. With SW at
            // 37021.75 and BP at 6533.25, and BJS, IKS and PRW at zero, the OGOLEM total is
            // 37021.75 + 6533.25 = 43555, the figure used for INSTYTUCJE_KWOTA_KWALI and
            // INSTYTUCJE_10C.
            wniosek.InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_KWALIF_AUTOR = 37021.75m;
            wniosek.InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_OKRES_ROZLICZENIOWY = 37021.75m;
            // CWniosek has no public method returning the BP row, so it is found here by code.
            wniosek.InstytucjeZrodlaFinansowania.Find(z => z.KOD == "BP").WARTOSC_KWALIF_AUTOR = 6533.25m;
            wniosek.InstytucjeZrodlaFinansowania.Find(z => z.KOD == "BP").WARTOSC_OKRES_ROZLICZENIOWY = 6533.25m;
            wniosek.HARMONOGRAM_FLAGA = true;
            wniosek.HarmonogramDlaKSI.Add(new CHarmonogramDoKSI { KWARTAL = 3, ROK = 2011, WARTOSC = 60000m });
            wniosek.HarmonogramDlaKSI.Add(new CHarmonogramDoKSI { KWARTAL = 4, ROK = 2011, WARTOSC = 55000m });

            // Wskaźniki POKL i ich historia
            KSIController.ImportWskaznikPOKL(Path.Combine(dane, "wskazniki_pokl.xml"), wniosek, slownikPOKL);
            KSIController.ImportHistoriiWskaznikowPOKL(Path.Combine(dane, "historia_wskaznikow_pokl.xml"), wniosek, slownikPOKL);
            Console.WriteLine("Wskaźniki POKL: {0}, wiersze postępu rzeczowego: {1}", wniosek.Wskazniki_POKL.Count, wniosek.Wskazniki_POKLPostepRzeczowy.Count);

            // Sprawdzenie części instytucji i wskaźników
            List<CError> bledy = new List<CError>();
            List<CError> ostrzezenia = new List<CError>();
            // Both lists are passed by reference and filled with CError entries; typeof(Program)
            // goes where a form type is expected and is passed on to each error.
            KSIController.SprawdzPoprawnoscWskaznikow(ref bledy, ref ostrzezenia, wniosek, typeof(Program), slowniki.DajSlownik("wskaznikiPOKL"));
            Console.WriteLine("Błędy: {0}", bledy.Count);
            bledy.ForEach(b => Console.WriteLine("  " + b.ErrorDecription));
            Console.WriteLine("Ostrzeżenia: {0}", ostrzezenia.Count);
            ostrzezenia.ForEach(o => Console.WriteLine("  " + o.ErrorDecription));

            // Eksporty
            string plikKSI = Path.Combine(wyniki, "wniosek_ksi.xml");
            string plikPOKL = Path.Combine(wyniki, "wskazniki_pokl.xml");
            string plikCSV = Path.Combine(wyniki, "dokumenty.csv");
            KSIController.EksportDoKSI(plikKSI, wniosek, slowniki);
            KSIController.EksportWskaznikowPOKL(plikPOKL, wniosek);
            CSVImportEksport.EksportujDoCsv(plikCSV, wniosek.ZestawienieDokumentow);
            Console.WriteLine("Zapisano:\n  {0}\n  {1}\n  {2}", plikKSI, plikPOKL, plikCSV);
        }
    }
}
