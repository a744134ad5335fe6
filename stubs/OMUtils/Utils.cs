// Zastępnik (stub) biblioteki OMUtils producenta: nie jest kodem GWOP i żaden rejestr pakietów jej nie udostępnia.
using System.Text.RegularExpressions;

namespace OMUtils
{
    public static class Utils
    {
        /// <summary>
        /// Polski NIP to 10 cyfr (XXXXXXXXXX); zagraniczny ma od 1 do 25 znaków.
        /// </summary>
        public static bool CheckNip(string nip, bool polski)
        {
            return polski ? Regex.IsMatch(nip, @"^\d{10}$") : nip.Length <= 25;
        }

        /// <summary>
        /// Czy liczba ma najwyżej dwie cyfry po separatorze dziesiętnym (przecinku lub kropce).
        /// </summary>
        public static bool CzyDwaZnakiPoPrzecinku(string liczba)
        {
            int separator = liczba.Trim().LastIndexOfAny(new[] { ',', '.' });
            return separator < 0 || liczba.Trim().Length - separator - 1 <= 2;
        }
    }
}
