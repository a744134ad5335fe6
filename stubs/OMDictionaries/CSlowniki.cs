// Zastępnik (stub) biblioteki OMDictionaries producenta: nie jest kodem GWOP i żaden rejestr pakietów jej nie udostępnia.
// Słowniki programu wczytuje z pliku danych (src/Dane/Slowniki.xml), w którym każdy słownik to jedna tabela w rozumieniu DataSet.ReadXml.
using System.Collections.Generic;
using System.Data;

namespace OMDictionaries
{
    public class CSlowniki
    {
        private DataSet m_dsSlowniki = new DataSet();

        public CSlowniki(string NazwaPliku)
        {
            m_dsSlowniki.ReadXml(NazwaPliku);
        }

        /// <summary>
        /// Zwraca nową kopię słownika: kluczem elementu jest pierwsza kolumna tabeli, "wartosc" i "wartoscS" to jego wartości.
        /// </summary>
        public CSlownik DajSlownik(string Nazwa)
        {
            DataTable Tabela = m_dsSlowniki.Tables[Nazwa];
            CSlownik Slownik = new CSlownik();
            foreach (DataRow Wiersz in Tabela.Rows)
            {
                CSlownikElement Element = new CSlownikElement(Wiersz[0].ToString(), Tabela.Columns.Contains("wartoscS") ? Wiersz["wartoscS"].ToString() : null);
                if (Tabela.Columns.Contains("wartosc"))
                    Element.Wartosc = System.Convert.ToInt32(Wiersz["wartosc"]);
                Slownik.DodajDoListy(Element);
            }
            return Slownik;
        }
    }

    public class CSlownik
    {
        private List<CSlownikElement> m_oElementy = new List<CSlownikElement>();

        public List<CSlownikElement> ELEMS
        {
            get { return m_oElementy; }
        }

        /// <summary>
        /// Tekst (WartoscS) elementu o podanej nazwie, null gdy go nie ma.
        /// </summary>
        public string this[string Nazwa]
        {
            get
            {
                CSlownikElement Element = ELEM(Nazwa, false);
                return Element != null ? Element.WartoscS : null;
            }
        }

        /// <summary>
        /// Element o podanej nazwie; gdy go nie ma: null, albo wyjątek, gdy Wymagany.
        /// </summary>
        public CSlownikElement ELEM(string Nazwa, bool Wymagany)
        {
            CSlownikElement Element = m_oElementy.Find(e => e.Nazwa == Nazwa);
            if (Element == null && Wymagany)
                throw new KeyNotFoundException("Brak elementu słownika: " + Nazwa);
            return Element;
        }

        public void DodajDoListy(CSlownikElement Element)
        {
            m_oElementy.Add(Element);
        }
    }

    public class CSlownikElement
    {
        public CSlownikElement(string Nazwa, string WartoscS)
        {
            this.Nazwa = Nazwa;
            this.WartoscS = WartoscS;
        }

        public string Nazwa { get; private set; }

        public int Wartosc { get; set; }

        public string WartoscS { get; private set; }
    }
}
