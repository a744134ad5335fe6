namespace GWOPObj
{
    /// <summary>
    /// Wiersz postępu finansowego: wydatki wnioskowane (z wniosku aplikacyjnego) i bieżące (w okresie rozliczeniowym).
    /// </summary>
    public class CPostepFinansowyPozycja
    {
        public string OPIS { get; set; }

        public string TRESC { get; set; }

        public decimal WYDATKI_WNIOSKOWANE { get; set; }

        public decimal WYDATKI_BIEZACE { get; set; }

        public bool FLAGA_WYDATKI_OGOLEM { get; set; }
    }

    public class CPostepRzeczowyPozycja
    {
        public string OPIS { get; set; }
    }

    /// <summary>
    /// Wiersz rozliczenia kwoty: całkowita wartość projektu (CWP) albo otrzymana transza zaliczki.
    /// </summary>
    public class CRozliczenieKwotyPozycja
    {
        public decimal KWOTA_DOFINANSOWANIA { get; set; }

        public decimal KWOTA_WP { get; set; }

        public decimal KWOTA_ZALICZKI { get; set; }
    }

    /// <summary>
    /// Wiersz źródeł finansowania; KOD: SW, BP, BJS, IKS lub PRW.
    /// </summary>
    public class CZrodloFinansowaniaPozycja
    {
        public string KOD { get; set; }

        public decimal WARTOSC_KWALIF_AUTOR { get; set; }

        public decimal WARTOSC_OKRES_ROZLICZENIOWY { get; set; }
    }

    public class CHarmonogramDoKSI
    {
        public sbyte KWARTAL { get; set; }

        public int ROK { get; set; }

        public decimal WARTOSC { get; set; }
    }

    public class CWskaznikPOKL
    {
        public string Kod { get; set; }

        public string Nazwa { get; set; }

        public string JednostkaMiary { get; set; }

        public decimal? WartoscBazowa { get; set; }

        public decimal? WartoscDocelowa { get; set; }
    }

    /// <summary>
    /// Wiersz postępu rzeczowego: nagłówek wniosku o płatność (IsHeader, numer 24 + 2 znaki) albo osiągnięta wartość wskaźnika.
    /// </summary>
    public class CWskaznikPOKLPostepRzeczowy
    {
        public bool IsHeader { get; set; }

        public int WniosekId { get; set; }

        public string NumerWnioskuPart1 { get; set; }

        public string NumerWnioskuPart2 { get; set; }

        public string NumerWniosku
        {
            get { return NumerWnioskuPart1 + NumerWnioskuPart2; }
        }

        public bool WniosekOPlatnoscKoncowa { get; set; }

        public string Kod { get; set; }

        public string Nazwa { get; set; }

        public string JednostkaMiary { get; set; }

        public decimal? WartoscOsiagnieta { get; set; }
    }
}
