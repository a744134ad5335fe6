/*
 * Turns date text from KSI XML or from user input into a DateTime, accepting either of two fixed
 * formats and otherwise throwing a FormatException that names both.
 */
using System;
using System.Globalization;

namespace GWOPConversion
{
    public class CConvert
    {
        /// <summary>
        /// Format daty w plikach XML (KSI) i format daty wpisywanej przez użytkownika.
        /// </summary>
        public const string FORMAT_DATY_XML = "yyyy-MM-dd";
        public const string FORMAT_DATY = "dd.MM.yyyy";

        public static DateTime StringToDate(string tekst)
        {
            DateTime data;
            // The text is trimmed and both formats are tried with the invariant culture, so
            // yyyy-MM-dd and dd.MM.yyyy text give the same DateTime whatever the thread culture,
            // while dd/MM/yyyy text fails.
            if (!DateTime.TryParseExact(tekst.Trim(), new[] { FORMAT_DATY_XML, FORMAT_DATY }, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
            {
                throw new FormatException(string.Format("Nieprawidłowa data: \"{0}\". Oczekiwany format: {1} lub {2}.", tekst, FORMAT_DATY_XML, FORMAT_DATY));
            }
            return data;
        }
    }
}
