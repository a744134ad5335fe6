using System.Collections.Generic;

namespace GWOP2Excel
{
    /// <summary>
    /// Jeden błąd lub ostrzeżenie importu: wiersz i kolumna pliku (od zera, bez nagłówka) oraz opis.
    /// Komorka: czy dotyczy komórki w kolumnie, a nie całego wiersza.
    /// </summary>
    public class ImportError
    {
        public int Wiersz;
        public int Kolumna;
        public string Opis;
        public bool Komorka;
    }

    public class ImportErrorContainer
    {
        public List<ImportError> errorList = new List<ImportError>();
        public List<ImportError> warningList = new List<ImportError>();

        public int ZaimportowanePozycje { get; set; }

        public bool Cancelled { get; set; }

        public bool UnexpectedError { get; set; }

        public string ErrorMessage { get; set; }

        public void AddError(int row, int column, string message, bool cell = false)
        {
            errorList.Add(new ImportError { Wiersz = row, Kolumna = column, Opis = message, Komorka = cell });
        }

        public void AddWarning(int row, int column, string message, bool cell)
        {
            warningList.Add(new ImportError { Wiersz = row, Kolumna = column, Opis = message, Komorka = cell });
        }
    }
}
