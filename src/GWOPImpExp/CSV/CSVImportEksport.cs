/*
 * Exports a list of document-statement items to a semicolon-separated, quoted UTF-8 file, and
 * imports such a file back into a CWniosek while validating each row. Export writes one header
 * line, then one line per exported item. Task and indirect-cost header items put their text in the
 * first column; document items leave that column empty and fill the other twelve. On import, each
 * line with a non-empty first column picks the current task, and later document lines are attached
 * to it. Both directions share the static separator, quoting flag and column indices, so the
 * layout must stay in step between them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;

using GWOP2Excel;
using GWOPConversion;
using GWOPObj;
using OMDictionaries;
using OMUtils;

namespace GWOPImpExp.CSV
{
    public class CSVImportEksport
    {
        /// <summary>
        /// Overwrites fileName rather than appending. Items are written in list order, and those
        /// whose EksportujDoExcela() returns false are left out, so the file need not have one line
        /// per item.
        /// </summary>
        public static void EksportujDoCsv(string fileName, List<CZestawienieDokumentowPozycja> pozycje)
        {
            using (StreamWriter wr = new StreamWriter(fileName, false, System.Text.Encoding.UTF8))
            {
                wr.WriteLine(DajNaglowek());
                foreach (var pozycja in pozycje)
                {
                    if (pozycja.EksportujDoExcela())
                    {
                        wr.WriteLine(DajPozycje(pozycja));
                    }
                }
            }
        }

        /// <summary>
        /// Each of the 13 labels becomes a quoted cell followed by a separator. The line therefore
        /// ends with ';' and splits into 14 pieces, the last one empty. ImportujCsv skips this
        /// first line without reading it.
        /// </summary>
        static string DajNaglowek()
        {
            string naglowek = string.Empty;
            string[] tresci = { "Zadanie",
                                "Numer dokumentu",
                                "Numer księgowy lub ewidencyjny",
                                "Data wystawienia",
                                "Data zapłaty",
                                "Nazwa towaru/usługi",
                                "cross-financing (T/N)",
                                "Zadania zlecone (T/N)",
                                "Kwota brutto dokumentu",
                                "Kwota netto dokumentu",
                                "Kwota wydatków kwalifikowanych",
                                "w tym VAT",
                                "żródło finansowania" };

            foreach (string kom in tresci)
            {
                naglowek += ParsujWartosc(kom);
            }
            return naglowek;
        }

        /// <summary>
        /// Both branches yield 13 cells. A task or indirect-cost header gives its text followed by
        /// 12 empty cells. A document gives an empty first cell, which the importer reads as "not a
        /// task", followed by 12 values in KOLUMNA_* order.
        /// </summary>
        static string DajPozycje(CZestawienieDokumentowPozycja pozycja)
        {
            StringBuilder wiersz = new StringBuilder();

            if (!pozycja.FLAGA_ZADANIE && !pozycja.FLAGA_KOSZTY_POSREDNIE_NAGLOWEK)
            {
                wiersz.Append(UzupelnijWiersz(1));
                wiersz.Append(ParsujWartosc(pozycja.NUMER_DOKUMENTU));
                wiersz.Append(ParsujWartosc(pozycja.NUMER_INNY));
                wiersz.Append(ParsujWartosc(pozycja.DOKUMENT_DATA_WYSTAWIENIA_2_XML));
                wiersz.Append(ParsujWartosc(pozycja.DATA_ZAPLATY_TEKST_2_XLS));
                wiersz.Append(ParsujWartosc(pozycja.NAZWA_TOWARU));
                wiersz.Append(ParsujWartosc(pozycja.CROSS_FINANCING_2_XLS));
                wiersz.Append(ParsujWartosc(pozycja.ZADANIA_ZLECONE_2_XLS));
                wiersz.Append(ParsujWartosc(pozycja.KWOTA_BRUTTO));
                wiersz.Append(ParsujWartosc(pozycja.KWOTA_NETTO));
                wiersz.Append(ParsujWartosc(pozycja.KWOTA_KWAL));
                wiersz.Append(ParsujWartosc(pozycja.KWOTA_VAT));
                wiersz.Append(ParsujWartosc(pozycja.ZRODLA_FINANSOWANIA));
            }
            else
            {
                wiersz.Append(ParsujWartosc(pozycja.ZADANIE_TEKST));
                wiersz.Append(UzupelnijWiersz(12));
            }

            return wiersz.ToString();
        }

        /// <summary>
        /// Must stay exactly one character, because RozbijPozycje turns it into a char with
        /// char.Parse.
        /// </summary>
        static string separator = ";";
        static bool uzyjCudzyslowu = true;
        /// <summary>
        /// Zero-based cell positions used on import. They follow the order of DajNaglowek and
        /// DajPozycje, so KOLUMNA_ZRODLA is 12, and with the trailing separator a line has 14
        /// cells.
        /// </summary>
        static int KOLUMNA_ZADANIE = 0;
        static int KOLUMNA_NUMER_DOKUMENTU = 1;
        static int KOLUMNA_NUMER_INNY = 2;
        static int KOLUMNA_DATA_WYSTAWIENIA = 3;
        static int KOLUMNA_DATA_ZAPLATY = KOLUMNA_DATA_WYSTAWIENIA + 1;
        static int KOLUMNA_NAZWA_TOWARU = KOLUMNA_DATA_ZAPLATY + 1;
        static int KOLUMNA_CROSS = KOLUMNA_NAZWA_TOWARU + 1;
        static int KOLUMNA_ZADANIA_ZLECONE = KOLUMNA_CROSS + 1;
        static int KOLUMNA_BRUTTO = KOLUMNA_ZADANIA_ZLECONE + 1;
        static int KOLUMNA_NETTO = KOLUMNA_BRUTTO + 1;
        static int KOLUMNA_WYD_KWAL = KOLUMNA_NETTO + 1;
        static int KOLUMNA_VAT = KOLUMNA_WYD_KWAL + 1;
        static int KOLUMNA_ZRODLA = KOLUMNA_VAT + 1;


        /// <summary>
        /// Replaces the statement's documents with the file's rows. It counts lines for progress,
        /// rewinds, skips the header, copies and clears the documents, then parses row by row. If
        /// errorList is non-empty or cancellation was requested, the documents are cleared again,
        /// so a partial import is not left in place.
        /// </summary>
        public static ImportErrorContainer ImportujCsv(string fileName, CWniosek cWniosek, CSlownik slownikZrodelFinansowania, ref BackgroundWorker worker)
        {
            ImportErrorContainer errorContainer = new ImportErrorContainer();
            int rowNumber = 0;
            int count = 0; 
            try
            {
                using (StreamReader reader = new StreamReader(fileName, false))
                {
                    while (reader.ReadLine() != null) count += 1;
                    // Rewinding the base stream alone would leave already-buffered text in the
                    // reader. DiscardBufferedData drops that text so reading restarts at the first
                    // line.
                    reader.BaseStream.Position = 0;
                    reader.DiscardBufferedData();
                    // Skips the header line written by DajNaglowek.
                    reader.ReadLine();
                    cWniosek.UtworzKopieZestawieniaDokumentow();
                    cWniosek.UsunDokumentyZZestawienia();
                    // Holds the task row that following document rows attach to. It is passed by
                    // ref so ParsujPozycje can replace it and the choice carries over to later
                    // lines.
                    CZestawienieDokumentowPozycja biezaceZadanie = null;
                    while (reader.Peek() >= 0)
                    {
                        if (worker.CancellationPending)
                        {
                            errorContainer.Cancelled = true;
                            break;
                        }
                        // count includes the header, so the percentage stays below 100. For
                        // example, 4 lines (header plus 3 rows) report 0, 25 and 50. The loop only
                        // runs when a second line exists, so count is never zero here.
                        worker.ReportProgress((rowNumber * 100) / count);
                        string pozycja = reader.ReadLine();
                        ParsujPozycje(rowNumber, ref cWniosek, ref errorContainer, pozycja, slownikZrodelFinansowania, ref biezaceZadanie);
                        rowNumber += 1;
                    }
                    if (errorContainer.errorList.Count > 0 || worker.CancellationPending)
                    {
                        cWniosek.UsunDokumentyZZestawienia();
                    }
                    return errorContainer;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown while parsing a row, ends the import here.
                // It is reported as unexpected with its message, and the worker is asked to
                // cancel.
                errorContainer.ErrorMessage = ex.Message;
                errorContainer.UnexpectedError = true;
                worker.CancelAsync();
                return errorContainer;
            }
        }

        /// <summary>
        /// Dispatches one line. With 14 cells and a non-empty first cell, the line selects the
        /// current task via DajWierszZadanieZestawienieDokumentow and adds nothing. With 14 cells
        /// and an empty first cell, it is a document for the current task. Any other count is an
        /// error unless the line is empty, so blank lines are ignored.
        /// </summary>
        static void ParsujPozycje(int rowNumber, ref CWniosek cWniosek, ref ImportErrorContainer errorContainer, string pozycja, CSlownik slownikZrodelFinansowania, ref CZestawienieDokumentowPozycja biezaceZadanie)
        {
            string[] cells = RozbijPozycje(pozycja);
            if (cells.Length == 14)
            {
                string zadanie = cells[KOLUMNA_ZADANIE];
                if (!string.IsNullOrEmpty(zadanie))
                {
                    biezaceZadanie = cWniosek.DajWierszZadanieZestawienieDokumentow(zadanie);
                    return;
                }
                else 
                {
                    // A document line before any task line has no task to attach to.
                    if (biezaceZadanie == null) errorContainer.AddError(rowNumber, 0, string.Empty);
                    else WalidujPozycje(rowNumber, cells, ref errorContainer, ref biezaceZadanie, ref cWniosek, slownikZrodelFinansowania);
                }                                
            }
            else if (!string.IsNullOrEmpty(pozycja)) errorContainer.AddError(rowNumber, 0, "Nieprawidłowa liczba kolumn.");
        }

        /// <summary>
        /// Splits on the separator and unquotes each cell. A cell wrapped in quotes loses them and
        /// has doubled quotes turned into one, so "a""b" becomes a"b. Any other cell has all its
        /// quotes removed. More than 14 pieces means a separator sat inside a quoted value, so the
        /// line is rescanned by quotes instead.
        /// </summary>
        static string[] RozbijPozycje(string str)
        {
            string[] cells = str.Split(char.Parse(separator));
            for (int i = 0; i < cells.Length; ++i) { cells[i] = cells[i].Length > 1 && cells[i].StartsWith("\"") && cells[i].EndsWith("\"") ? cells[i].Substring(1, cells[i].Length - 2).Replace("\"\"", "\"") : cells[i].Replace("\"", ""); }
            bool flagaFirst = true;
            // In the rescan, a field runs from an opening quote, at line start or after ';', to
            // the next quote followed by ';', skipping doubled quotes. Only quoted fields are
            // collected, and they are trimmed. For example, "a;b";"c"; gives a;b and c, plus the
            // empty string added below.
            if (cells.Length > 14)
            {
                List<string> output = new List<string>();
                int posPierwsza = str.IndexOf("\"");
                int posDruga = 0;
                while (posPierwsza != -1)
                {
                    if (posPierwsza + 1 > str.Length) break;
                    posDruga = flagaFirst ? str.IndexOf("\"", posPierwsza + 1) : str.IndexOf("\"", posDruga + 1);
                    if (posDruga == -1 || posDruga + 1 == str.Length) break;
                    // A doubled quote is content, not the end of the field, so searching resumes
                    // past it.
                    if (str.Substring(posDruga + 1, 1) == "\"") { posDruga += 1; flagaFirst = false; continue; }
                    if (str.Substring(posDruga + 1, 1) == ";")
                    {
                        if (posPierwsza == 0 || str.Substring(posPierwsza - 1, 1) == ";")
                        {
                            string variable = str.Substring(posPierwsza + 1, posDruga - posPierwsza - 1);
                            output.Add(variable.Trim().Replace("\"\"", "\""));
                            posPierwsza = str.IndexOf("\"", posDruga + 1);
                            flagaFirst = true;
                            continue;
                        }
                    }
                    // A quote that does not close a field, such as one not followed by ';', is
                    // passed over and the search continues after it.
                    flagaFirst = false;
                }

                // Stands for the empty piece after the line's trailing separator, matching the
                // 14th cell from a plain split.
                output.Add(string.Empty);
                return output.ToArray();
            }
            return cells;            
        }

        /// <summary>
        /// Builds one document under biezaceZadanie from cells and records problems per cell. A
        /// missing document number rejects the row and adds no document. Otherwise the document is
        /// added first and each later field is checked on its own, so a row with errors still
        /// leaves a partly filled document and counts toward ZaimportowanePozycje.
        /// </summary>
        static void WalidujPozycje(int rowNumber, string[] cells, ref ImportErrorContainer errorContainer, ref CZestawienieDokumentowPozycja biezaceZadanie, ref CWniosek cWniosek, CSlownik slownikZrodelFinansowania)
        {
            string numerDokumentu = string.Empty;
            if (!string.IsNullOrEmpty(cells[KOLUMNA_NUMER_DOKUMENTU]))
            {
                // An over-long number is reported but still stored below.
                if (cells[KOLUMNA_NUMER_DOKUMENTU].Length > 200)
                {
                    errorContainer.AddError(rowNumber, KOLUMNA_NUMER_DOKUMENTU, "Zbyt długi numer dokumentu. Maksymalna liczba znaków to 200.", true);
                }
                numerDokumentu = cells[KOLUMNA_NUMER_DOKUMENTU];
                CZestawienieDokumentowPozycja Row = null;
                errorContainer.ZaimportowanePozycje += 1;
                // Row is set only through one of these two flags. biezaceZadanie comes from a line
                // with a non-empty first column.
                if (biezaceZadanie.FLAGA_ZADANIE)
                {
                    Row = cWniosek.DodajDokumentDoZestawienia(biezaceZadanie);
                }
                if (biezaceZadanie.FLAGA_KOSZTY_POSREDNIE_NAGLOWEK)
                {
                Row = cWniosek.DodajDokumentDoKosztowPosrednich(biezaceZadanie);
                }
                Row.NUMER_DOKUMENTU = numerDokumentu;
                if (!string.IsNullOrEmpty(cells[KOLUMNA_NUMER_INNY])) Row.NUMER_INNY = cells[KOLUMNA_NUMER_INNY];
                else errorContainer.AddError(rowNumber, KOLUMNA_NUMER_INNY, "Brak wartości.", true);
                if (!string.IsNullOrEmpty(cells[KOLUMNA_NAZWA_TOWARU]))
                {
                    string nazwaTowaru = cells[KOLUMNA_NAZWA_TOWARU];
                    if (nazwaTowaru.Length > 500) errorContainer.AddError(rowNumber, KOLUMNA_NAZWA_TOWARU, "Zbyt długa nazwa towaru. Maksymalna liczba znaków wynosi 500.", true);
                    else Row.NAZWA_TOWARU = nazwaTowaru;
                }
                else errorContainer.AddError(rowNumber, KOLUMNA_NAZWA_TOWARU, "Brak wartości. ", true);
                // An empty amount only raises a warning. A non-empty one must pass
                // Utils.CzyDwaZnakiPoPrzecinku, then Convert.ToDecimal parses it with the current
                // culture. An exception from that call is not caught here and ends the whole
                // import in ImportujCsv.
                if (!string.IsNullOrEmpty(cells[KOLUMNA_BRUTTO]))
                {
                    string brutto = cells[KOLUMNA_BRUTTO];
                    if (Utils.CzyDwaZnakiPoPrzecinku(brutto))
                    {
                        Row.KWOTA_BRUTTO = Convert.ToDecimal(brutto);
                    }
                    else
                    {
                        errorContainer.AddError(rowNumber, KOLUMNA_BRUTTO, "Liczba w komórce posiada więcej niż 2 znaki po przecinku.", true);
                    }
                }
                else errorContainer.AddWarning(rowNumber, KOLUMNA_BRUTTO, string.Empty, true);
                if (!string.IsNullOrEmpty(cells[KOLUMNA_NETTO]))
                {
                    string netto = cells[KOLUMNA_NETTO];
                    if (Utils.CzyDwaZnakiPoPrzecinku(netto))
                    {
                        Row.KWOTA_NETTO = Convert.ToDecimal(netto);
                    }
                    else
                    {
                        errorContainer.AddError(rowNumber, KOLUMNA_NETTO, "Liczba w komórce posiada więcej niż 2 znaki po przecinku.", true);
                    }
                }
                else errorContainer.AddWarning(rowNumber, KOLUMNA_NETTO, string.Empty, true);
                if (!string.IsNullOrEmpty(cells[KOLUMNA_WYD_KWAL]))
                {
                    string kwal = cells[KOLUMNA_WYD_KWAL];
                    if (Utils.CzyDwaZnakiPoPrzecinku(kwal))
                    {
                        Row.KWOTA_KWAL = Convert.ToDecimal(kwal);
                    }
                    else
                    {
                        errorContainer.AddError(rowNumber, KOLUMNA_WYD_KWAL, "Liczba w komórce posiada więcej niż 2 znaki po przecinku.", true);
                    }
                }
                else errorContainer.AddWarning(rowNumber, KOLUMNA_WYD_KWAL, string.Empty, true);
                if (!string.IsNullOrEmpty(cells[KOLUMNA_VAT]))
                {
                    string kwotaVAT = cells[KOLUMNA_VAT];
                    if (Utils.CzyDwaZnakiPoPrzecinku(kwotaVAT))
                    {
                        Row.KWOTA_VAT = Convert.ToDecimal(kwotaVAT);
                    }
                    else
                    {
                        errorContainer.AddError(rowNumber, KOLUMNA_VAT, "Liczba w komórce posiada więcej niż 2 znaki po przecinku.", true);
                    }
                }
                else errorContainer.AddWarning(rowNumber, KOLUMNA_VAT, string.Empty, true);

                // The code must be found in the financing-source dictionary. An empty cell is
                // allowed and leaves the field unset.
                if (!string.IsNullOrEmpty(cells[KOLUMNA_ZRODLA]))
                {
                    string listaKodowZrodel = cells[KOLUMNA_ZRODLA];
                    if (slownikZrodelFinansowania.ELEM(listaKodowZrodel, false) == null)
                    {
                        errorContainer.AddError(rowNumber, KOLUMNA_ZRODLA, string.Empty, true);
                    }
                    else Row.ZRODLA_FINANSOWANIA = listaKodowZrodel;
                }
                // A date that fails to parse becomes an error on this cell carrying the
                // exception's message, instead of stopping the import.
                try{
                if (!string.IsNullOrEmpty(cells[KOLUMNA_DATA_WYSTAWIENIA]))
                {
                    string wystawienie = cells[KOLUMNA_DATA_WYSTAWIENIA];
                    Row.DOKUMENT_DATA_WYSTAWIENIA = CConvert.StringToDate(wystawienie);
                }
                }
                catch (Exception e){
                    errorContainer.AddError(rowNumber, KOLUMNA_DATA_WYSTAWIENIA, e.Message, true);
                }
                // The payment date is kept as text without being parsed.
                try{
                if (!string.IsNullOrEmpty(cells[KOLUMNA_DATA_ZAPLATY]))
                {
                    Row.DATA_ZAPLATY_TEKST_2_XLS = cells[KOLUMNA_DATA_ZAPLATY];
                }
                }
                catch (Exception e){
                    errorContainer.AddError(rowNumber, KOLUMNA_DATA_ZAPLATY, e.Message, true);
                }
                // Accepts T or N in any case and with surrounding spaces, but stores the cell as
                // written. For example, " t " is accepted and kept as " t ". The same applies to
                // the next column.
                if (!string.IsNullOrEmpty(cells[KOLUMNA_CROSS]))
                {
                    if (cells[KOLUMNA_CROSS].ToUpperInvariant().Trim() == "N" || cells[KOLUMNA_CROSS].ToUpperInvariant().Trim() == "T")
                    {
                        Row.CROSS_FINANCING_2_XLS = cells[KOLUMNA_CROSS];
                    }
                    else
                    {
                        errorContainer.AddError(rowNumber, KOLUMNA_CROSS, "Nieprawidłowa wartość", true);
                    }
                }
                if (!string.IsNullOrEmpty(cells[KOLUMNA_ZADANIA_ZLECONE]))
                {
                    if (cells[KOLUMNA_ZADANIA_ZLECONE].ToUpperInvariant().Trim() == "N" || cells[KOLUMNA_ZADANIA_ZLECONE].ToUpperInvariant().Trim() == "T")
                    {
                        Row.ZADANIA_ZLECONE_2_XLS = cells[KOLUMNA_ZADANIA_ZLECONE];
                    }
                    else
                    {
                        errorContainer.AddError(rowNumber, KOLUMNA_ZADANIA_ZLECONE, "Nieprawidłowa wartość", true);
                    }
                }
                
            }
            else errorContainer.AddError(rowNumber, KOLUMNA_NUMER_DOKUMENTU, "Brak wartości", true);
        }
        #region Cells operations

        /// <summary>
        /// Returns count empty cells, each written as "" plus the separator when quoting is on. For
        /// example, 2 gives "";"";.
        /// </summary>
        static string UzupelnijWiersz(int count)
        {
            string str = string.Empty;
            for (int i = 0; i < count; i++)
            {
                if (uzyjCudzyslowu)
                {
                    str += string.Format("{0}{1}{2}", "\"", "\"", separator);
                }
                else
                {
                    str += separator;
                }
            }
            return str;
        }

        /// <summary>
        /// Formats one cell together with its separator. The value's ToString() is wrapped in
        /// quotes with inner quotes doubled, so 5" becomes "5""";. A null value gives an empty
        /// quoted cell. RozbijPozycje reverses this on import.
        /// </summary>
        static string ParsujWartosc<T>(T var)
        {
            string str = string.Empty;
            if (var != null)
            {
                if (uzyjCudzyslowu)
                {
                    str += string.Format("\"{0}\"", var.ToString().Replace("\"", "\"\""));
                }
                else
                {
                    str += string.Format("{0}", var.ToString());
                }
            }
            else if (uzyjCudzyslowu) str += "\"\"";

            str += separator;

            return str;
        }

        #endregion
    }
}
