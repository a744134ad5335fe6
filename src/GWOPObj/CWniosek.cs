/*
 * Holds one payment request: project and beneficiary fields, the part filled in by the
 * intermediate institution, and the lists behind the form's tables. It also offers helpers that
 * read fixed rows, sum sources of financing, place documents under their headers and validate POKL
 * indicators. The constructor creates only three lists; the other table lists come from the
 * Inicjuj methods, which must run before the getters that index or search them. Financial progress
 * keeps seven fixed rows followed by two rows per task, and each document stays directly after its
 * task or indirect-cost header.
 */
using System;
using System.Collections.Generic;
using System.Data;

using OMDictionaries;
using OMErrorHelper;

namespace GWOPObj
{
    /// <summary>
    /// Wniosek beneficjenta o płatność (POKL) z częścią wypełnianą przez instytucję pośredniczącą.
    /// </summary>
    public class CWniosek
    {
        /// <summary>
        /// Numer umowy POKL, np. POKL.06.01.01-24-123/11-00: działanie (13 znaków), region, numer kolejny, rok, numer aneksu.
        /// </summary>
        public const string FORMAT_NUMER_UMOWY = "{0}-{1}-{2}/{3}-{4}";

        /// <summary>
        /// Only the long form of each indicator error carries this prefix; the short form passed to
        /// CError is the bare description.
        /// </summary>
        private const string PREFIKS_BLEDU = "INSTYTUCJE POŚREDNICZĄCE: ";

        // Stałe wiersze postępu finansowego; po nich wiersze zadań, po dwa na zadanie.
        private const int LICZBA_WIERSZY_STALYCH = 7;
        /// <summary>
        /// These indexes follow the row order in InicjujPostepFinansowy; rows 1 (direct costs) and
        /// 6 (fixed assets) have no constant, and changing that order breaks every
        /// DajWierszPostepFinansowy getter.
        /// </summary>
        private const int WIERSZ_KOSZTY_OGOLEM = 0;
        private const int WIERSZ_STAWKI_JEDNOSTKOWE = 2;
        private const int WIERSZ_KWOTY_RYCZALTOWE = 3;
        private const int WIERSZ_KOSZTY_POSREDNIE = 4;
        private const int WIERSZ_CROSS = 5;

        /// <summary>
        /// PostepFinansowy, PostepRzeczowy, the financing-source lists, RozliczenieKwoty,
        /// ZestawienieDokumentow and Zalacznik2 stay null until their Inicjuj method runs.
        /// </summary>
        public CWniosek()
        {
            HarmonogramDlaKSI = new List<CHarmonogramDoKSI>();
            Wskazniki_POKL = new List<CWskaznikPOKL>();
            Wskazniki_POKLPostepRzeczowy = new List<CWskaznikPOKLPostepRzeczowy>();
        }

        #region Projekt i beneficjent

        public string PROJEKT_PRIORYTET { get; set; }

        public string PROJEKT_DZIALANIE { get; set; }

        public string PROJEKT_PODDZIALANIE { get; set; }

        public string PROJEKT_NAZWA { get; set; }

        public DateTime PROJEKT_REAL_OD { get; set; }

        public DateTime PROJEKT_REAL_DO { get; set; }

        public DateTime PROJEKT_WNIOSEK_ZA_DO { get; set; }

        public string PROJEKT_NUMER_UMOWY_IDWP { get; set; }

        public string PROJEKT_NUMER_UMOWY_REG { get; set; }

        public string PROJEKT_NUMER_UMOWY_NRK { get; set; }

        public string PROJEKT_NUMER_UMOWY_ROK { get; set; }

        public string PROJEKT_NUMER_UMOWY_NR { get; set; }

        public string PROJEKT_NUMER_UMOWY_CALOSC
        {
            // string.Format joins the five parts with fixed separators, so IDWP POKL.06.01.01, REG
            // 24, NRK 123, ROK 11 and NR 01 give POKL.06.01.01-24-123/11-01; a null part becomes
            // an empty segment.
            get { return string.Format(FORMAT_NUMER_UMOWY, PROJEKT_NUMER_UMOWY_IDWP, PROJEKT_NUMER_UMOWY_REG, PROJEKT_NUMER_UMOWY_NRK, PROJEKT_NUMER_UMOWY_ROK, PROJEKT_NUMER_UMOWY_NR); }
        }

        public string PROJEKT_NUMER_UMOWY
        {
            // This is the same formatted number under a second name.
            get { return PROJEKT_NUMER_UMOWY_CALOSC; }
        }

        public string BENEFICJENT_NAZWA { get; set; }

        public string BENEFICJENT_NIP { get; set; }

        public bool BENEFICJENT_NIP_PL { get; set; }

        public string BENEFICJENT_SIEDZIBA_ULICA { get; set; }

        public string BENEFICJENT_SIEDZIBA_NRDOMU { get; set; }

        public string BENEFICJENT_SIEDZIBA_NRLOKALU { get; set; }

        public string BENEFICJENT_SIEDZIBA_MIEJSCOWOSC { get; set; }

        public string BENEFICJENT_SIEDZIBA_KOD { get; set; }

        public bool PLATNOSC_KONCOWA_2_XML { get; set; }

        public decimal KWOTA_KWALI { get; set; }

        #endregion

        #region Część instytucji pośredniczącej

        public string INSTYTUCJE_NUMER_WNIOSKU { get; set; }

        public string INSTYTUCJE_INSTYTUCJA { get; set; }

        /// <summary>
        /// These institution dates are nullable, unlike the project dates above, so an unset date
        /// stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? INSTYTUCJE_DATA_WPLYWU { get; set; }

        public DateTime? INSTYTUCJE_DATA_ZATWIERDZENIA { get; set; }

        public decimal INSTYTUCJE_KWOTA_KWALI { get; set; }

        public decimal INSTYTUCJE_9B { get; set; }

        public decimal INSTYTUCJE_10B { get; set; }

        public decimal INSTYTUCJE_10C { get; set; }

        public decimal INSTYTUCJE_KWOTA_WYDATKOW_DO_REFUNDACJI { get; set; }

        public decimal INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA { get; set; }

        public decimal INSTYTUCJE_KOSZTY_POSREDNIE_RYCZALT { get; set; }

        public bool HARMONOGRAM_FLAGA { get; set; }

        /// <summary>
        /// The private setter keeps this list object fixed; callers add and remove entries but
        /// cannot replace the list.
        /// </summary>
        public List<CHarmonogramDoKSI> HarmonogramDlaKSI { get; private set; }

        #endregion

        #region Tabele

        public List<CPostepFinansowyPozycja> PostepFinansowy { get; private set; }

        public List<CPostepRzeczowyPozycja> PostepRzeczowy { get; private set; }

        public List<CZrodloFinansowaniaPozycja> ZrodlaFinansowania { get; private set; }

        public List<CZrodloFinansowaniaPozycja> InstytucjeZrodlaFinansowania { get; private set; }

        public List<CRozliczenieKwotyPozycja> RozliczenieKwoty { get; private set; }

        public List<CZestawienieDokumentowPozycja> ZestawienieDokumentow { get; private set; }

        /// <summary>
        /// UtworzKopieZestawieniaDokumentow fills this with a new list holding the same row
        /// objects.
        /// </summary>
        public List<CZestawienieDokumentowPozycja> KopiaZestawieniaDokumentow { get; private set; }

        /// <summary>
        /// Załącznik nr 2 do wniosku; po zainicjowaniu pusty.
        /// </summary>
        public List<CZestawienieDokumentowPozycja> Zalacznik2 { get; private set; }

        public List<CWskaznikPOKL> Wskazniki_POKL { get; private set; }

        public List<CWskaznikPOKLPostepRzeczowy> Wskazniki_POKLPostepRzeczowy { get; private set; }

        public void InicjujPostepFinansowy()
        {
            // Both lists are replaced, so any tasks added earlier are dropped and task numbering
            // starts again at 1.
            PostepFinansowy = new List<CPostepFinansowyPozycja>();
            PostepRzeczowy = new List<CPostepRzeczowyPozycja>();
            string[] wiersze = { "Koszty ogółem", "Koszty bezpośrednie", "w tym stawki jednostkowe", "w tym kwoty ryczałtowe", "Koszty pośrednie", "Cross-financing w kosztach ogółem", "Wydatki poniesione na zakup środków trwałych" };
            foreach (string tresc in wiersze)
            {
                PostepFinansowy.Add(new CPostepFinansowyPozycja { TRESC = tresc });
            }
            // Only the total-costs row is flagged; all other fixed rows keep the default flag
            // value.
            PostepFinansowy[WIERSZ_KOSZTY_OGOLEM].FLAGA_WYDATKI_OGOLEM = true;
        }

        public void InicjujZrodlaFinansowania()
        {
            ZrodlaFinansowania = NoweZrodlaFinansowania();
        }

        public void InicjujInstytucjeZrodlaFinansowania()
        {
            InstytucjeZrodlaFinansowania = NoweZrodlaFinansowania();
        }

        /// <summary>
        /// Each call builds new row objects, so ZrodlaFinansowania and InstytucjeZrodlaFinansowania
        /// never share rows; both always hold exactly the five codes in this order.
        /// </summary>
        private static List<CZrodloFinansowaniaPozycja> NoweZrodlaFinansowania()
        {
            List<CZrodloFinansowaniaPozycja> zrodla = new List<CZrodloFinansowaniaPozycja>();
            foreach (string kod in new[] { "SW", "BP", "BJS", "IKS", "PRW" })
            {
                zrodla.Add(new CZrodloFinansowaniaPozycja { KOD = kod });
            }
            return zrodla;
        }

        public void InicjujRozliczenieKwoty()
        {
            // The single initial row is the one DajWierszRozliczenieKwoty_CWP returns as index 0.
            RozliczenieKwoty = new List<CRozliczenieKwotyPozycja> { new CRozliczenieKwotyPozycja() };
        }

        public void InicjujZestawienieDokumentow()
        {
            // The list starts with only the indirect-cost header; DodajPozycjeZdefiniowana inserts
            // task headers before it, so it stays last among the headers.
            ZestawienieDokumentow = new List<CZestawienieDokumentowPozycja> { new CZestawienieDokumentowPozycja("Koszty pośrednie") };
        }

        public void InicjujZalacznik2()
        {
            Zalacznik2 = new List<CZestawienieDokumentowPozycja>();
        }

        #endregion

        #region Postęp finansowy

        /// <summary>
        /// Dodaje zadanie: jego wiersz i następny (koszty personelu) w postępie finansowym, wiersz postępu rzeczowego
        /// i nagłówek w zestawieniu dokumentów przed kosztami pośrednimi.
        /// </summary>
        public void DodajPozycjeZdefiniowana(ref CPostepFinansowyPozycja Zadanie, ref CPostepFinansowyPozycja Personel, ref CPostepRzeczowyPozycja PostepRzeczowyZadanie, string Nazwa)
        {
            // The task number counts the rows after the seven fixed ones, two per task: with 7
            // rows this gives (7 - 7) / 2 + 1 = 1, and with 11 rows (two tasks) it gives 3.
            string opis = string.Format("Zadanie {0}", (PostepFinansowy.Count - LICZBA_WIERSZY_STALYCH) / 2 + 1);
            // The task row holds the number in OPIS and the name in TRESC; the following row is
            // its personnel-cost line.
            Zadanie = new CPostepFinansowyPozycja { OPIS = opis, TRESC = Nazwa };
            Personel = new CPostepFinansowyPozycja { TRESC = "w tym koszty personelu" };
            PostepRzeczowyZadanie = new CPostepRzeczowyPozycja { OPIS = opis };
            PostepFinansowy.Add(Zadanie);
            PostepFinansowy.Add(Personel);
            PostepRzeczowy.Add(PostepRzeczowyZadanie);
            // The header is inserted just before the indirect-cost header, keeping task headers in
            // task order; it takes its text from the Zadanie row and so follows later renames.
            ZestawienieDokumentow.Insert(ZestawienieDokumentow.FindIndex(p => p.FLAGA_KOSZTY_POSREDNIE_NAGLOWEK), new CZestawienieDokumentowPozycja(Zadanie));
        }

        public CPostepFinansowyPozycja DodajZadanie()
        {
            // The out rows are discarded; DodajZadanie returns only the task row, with an empty
            // name.
            CPostepFinansowyPozycja zadanie = null, personel = null;
            CPostepRzeczowyPozycja postepRzeczowy = null;
            DodajPozycjeZdefiniowana(ref zadanie, ref personel, ref postepRzeczowy, string.Empty);
            return zadanie;
        }

        public CPostepFinansowyPozycja DajWierszPostepFinansowy_KosztyOgolem()
        {
            // Index 0 is the total-costs row; the same positional rule applies to the getters
            // below.
            return PostepFinansowy[WIERSZ_KOSZTY_OGOLEM];
        }

        public CPostepFinansowyPozycja DajWierszPostepFinansowy_KosztyPosrednie()
        {
            return PostepFinansowy[WIERSZ_KOSZTY_POSREDNIE];
        }

        public CPostepFinansowyPozycja DajWierszPostepFinansowy_Cross()
        {
            return PostepFinansowy[WIERSZ_CROSS];
        }

        public CPostepFinansowyPozycja DajWierszPostepFinansowy_KwotyRyczaltowe()
        {
            return PostepFinansowy[WIERSZ_KWOTY_RYCZALTOWE];
        }

        public CPostepFinansowyPozycja DajWierszPostepFinansowy_StawkiJednostkowe()
        {
            return PostepFinansowy[WIERSZ_STAWKI_JEDNOSTKOWE];
        }

        public decimal PostepFinansowy_WydatkiCalkowite_WydatkiBiezace()
        {
            return DajWierszPostepFinansowy_KosztyOgolem().WYDATKI_BIEZACE;
        }

        public decimal PostepFinansowy_WydatkiCrossFinancing_Biezace()
        {
            return DajWierszPostepFinansowy_Cross().WYDATKI_BIEZACE;
        }

        public decimal PostepFinansowy_WydatkiKwotyRyczaltowe_Biezace()
        {
            return DajWierszPostepFinansowy_KwotyRyczaltowe().WYDATKI_BIEZACE;
        }

        public decimal PostepFinansowy_WydatkiStawkiJednostkowe_Biezace()
        {
            return DajWierszPostepFinansowy_StawkiJednostkowe().WYDATKI_BIEZACE;
        }

        #endregion

        #region Rozliczenie kwoty i źródła finansowania

        public CRozliczenieKwotyPozycja DajWierszRozliczenieKwoty_CWP()
        {
            // The first row is the one created by InicjujRozliczenieKwoty, provided later
            // additions went to the end of the list.
            return RozliczenieKwoty[0];
        }

        public decimal RozliczenieKwoty_Zaliczka_Ogolem()
        {
            // Sums every row's advance, so an empty list gives 0 and rows with 0 and 60000 give
            // 60000.
            decimal suma = 0;
            foreach (CRozliczenieKwotyPozycja wiersz in RozliczenieKwoty)
            {
                suma += wiersz.KWOTA_ZALICZKI;
            }
            return suma;
        }

        private CZrodloFinansowaniaPozycja InstytucjeZrodlaFinansowania_DajWiersz(string kod)
        {
            // Find returns the first row with the code, or null; after
            // InicjujInstytucjeZrodlaFinansowania all five codes are present.
            return InstytucjeZrodlaFinansowania.Find(w => w.KOD == kod);
        }

        public CZrodloFinansowaniaPozycja InstytucjeZrodlaFinansowania_DajWierszSW()
        {
            return InstytucjeZrodlaFinansowania_DajWiersz("SW");
        }

        public CZrodloFinansowaniaPozycja InstytucjeZrodlaFinansowania_DajWierszPRW()
        {
            return InstytucjeZrodlaFinansowania_DajWiersz("PRW");
        }

        public decimal InstytucjeZrodlaFinansowania_BP_WydatkiKwalifikowane()
        {
            return InstytucjeZrodlaFinansowania_DajWiersz("BP").WARTOSC_KWALIF_AUTOR;
        }

        public decimal InstytucjeZrodlaFinansowania_BP_WydatkiOgolem()
        {
            return InstytucjeZrodlaFinansowania_DajWiersz("BP").WARTOSC_OKRES_ROZLICZENIOWY;
        }

        public decimal InstytucjeZrodlaFinansowania_BJS_WydatkiKwalifikowane()
        {
            return InstytucjeZrodlaFinansowania_DajWiersz("BJS").WARTOSC_KWALIF_AUTOR;
        }

        public decimal InstytucjeZrodlaFinansowania_BJS_WydatkiOgolem()
        {
            return InstytucjeZrodlaFinansowania_DajWiersz("BJS").WARTOSC_OKRES_ROZLICZENIOWY;
        }

        public decimal InstytucjeZrodlaFinansowania_IKS_WydatkiKwalifikowane()
        {
            return InstytucjeZrodlaFinansowania_DajWiersz("IKS").WARTOSC_KWALIF_AUTOR;
        }

        public decimal InstytucjeZrodlaFinansowania_IKS_WydatkiOgolem()
        {
            return InstytucjeZrodlaFinansowania_DajWiersz("IKS").WARTOSC_OKRES_ROZLICZENIOWY;
        }

        /// <summary>
        /// Krajowe środki publiczne: budżet państwa, budżety JST i inne krajowe środki publiczne.
        /// </summary>
        public decimal InstytucjeZrodlaFinansowania_KSP_WydatkiKwalifikowane()
        {
            // With BP 6533.25 and BJS and IKS at zero, this gives 6533.25.
            return InstytucjeZrodlaFinansowania_BP_WydatkiKwalifikowane() + InstytucjeZrodlaFinansowania_BJS_WydatkiKwalifikowane() + InstytucjeZrodlaFinansowania_IKS_WydatkiKwalifikowane();
        }

        public decimal InstytucjeZrodlaFinansowania_KSP_WydatkiOgolem()
        {
            return InstytucjeZrodlaFinansowania_BP_WydatkiOgolem() + InstytucjeZrodlaFinansowania_BJS_WydatkiOgolem() + InstytucjeZrodlaFinansowania_IKS_WydatkiOgolem();
        }

        public decimal InstytucjeZrodlaFinansowania_OGOLEM_WydatkiKwalifikowane()
        {
            // Grand total = SW + (BP + BJS + IKS) + PRW; for example 37021.75 + 6533.25 + 0 =
            // 43555. The Ogolem variant below applies the same sum to WARTOSC_OKRES_ROZLICZENIOWY.
            return InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_KWALIF_AUTOR + InstytucjeZrodlaFinansowania_KSP_WydatkiKwalifikowane() + InstytucjeZrodlaFinansowania_DajWierszPRW().WARTOSC_KWALIF_AUTOR;
        }

        public decimal InstytucjeZrodlaFinansowania_OGOLEM_WydatkiOgolem()
        {
            return InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_OKRES_ROZLICZENIOWY + InstytucjeZrodlaFinansowania_KSP_WydatkiOgolem() + InstytucjeZrodlaFinansowania_DajWierszPRW().WARTOSC_OKRES_ROZLICZENIOWY;
        }

        #endregion

        #region Zestawienie dokumentów

        /// <summary>
        /// Nagłówek zadania albo kosztów pośrednich o podanym tekście, null gdy go nie ma.
        /// </summary>
        public CZestawienieDokumentowPozycja DajWierszZadanieZestawienieDokumentow(string ZadanieTekst)
        {
            // Only the argument is trimmed, not the header text; a task header matches "OPIS:
            // TRESC", such as Zadanie 1: Szkolenia, and the indirect-cost header matches its own
            // fixed text.
            return ZestawienieDokumentow.Find(p => (p.FLAGA_ZADANIE || p.FLAGA_KOSZTY_POSREDNIE_NAGLOWEK) && p.ZADANIE_TEKST == ZadanieTekst.Trim());
        }

        public CZestawienieDokumentowPozycja DodajDokumentDoZestawienia(CZestawienieDokumentowPozycja Zadanie)
        {
            return DodajDokument(Zadanie, new CZestawienieDokumentowPozycja { FLAGA_ZADANIE_DOKUMENT = true });
        }

        public CZestawienieDokumentowPozycja DodajDokumentDoKosztowPosrednich(CZestawienieDokumentowPozycja KosztyPosrednie)
        {
            return DodajDokument(KosztyPosrednie, new CZestawienieDokumentowPozycja { FLAGA_KOSZTY_POSREDNIE_DOKUMENT = true });
        }

        /// <summary>
        /// Wstawia dokument za ostatnim dokumentem nagłówka (przed następnym nagłówkiem).
        /// </summary>
        private CZestawienieDokumentowPozycja DodajDokument(CZestawienieDokumentowPozycja Naglowek, CZestawienieDokumentowPozycja Dokument)
        {
            // The search starts just after the header and skips the documents already under it.
            // With [Z1, D, D, Z2, KP], adding to Z1 starts at index 1, stops at 3 and inserts
            // before Z2.
            int indeks = ZestawienieDokumentow.IndexOf(Naglowek) + 1;
            // Headers stop the scan, so a document never lands under the next header; at the end
            // of the list it is appended.
            while (indeks < ZestawienieDokumentow.Count && CzyDokument(ZestawienieDokumentow[indeks]))
            {
                indeks++;
            }
            ZestawienieDokumentow.Insert(indeks, Dokument);
            return Dokument;
        }

        private static bool CzyDokument(CZestawienieDokumentowPozycja Pozycja)
        {
            return Pozycja.FLAGA_ZADANIE_DOKUMENT || Pozycja.FLAGA_KOSZTY_POSREDNIE_DOKUMENT;
        }

        public int ZestawienieDokumentow_Dokumenty_Policz()
        {
            // Counts only document rows; task and indirect-cost headers are not counted.
            return ZestawienieDokumentow.FindAll(CzyDokument).Count;
        }

        public void UsunDokumentyZZestawienia()
        {
            // Headers stay, so tasks and the indirect-cost section remain after all documents are
            // removed.
            ZestawienieDokumentow.RemoveAll(CzyDokument);
        }

        public void UtworzKopieZestawieniaDokumentow()
        {
            // The copy is a new list holding the same row objects: adding or removing rows in one
            // list leaves the other as it was, but edits to a row show in both.
            KopiaZestawieniaDokumentow = new List<CZestawienieDokumentowPozycja>(ZestawienieDokumentow);
        }

        #endregion

        #region Wskaźniki POKL

        /// <summary>
        /// Wiersz słownika wskaźników POKL (kolumny kod, name, jednostka) o podanym kodzie, null gdy go nie ma.
        /// </summary>
        public DataRow GetWskaznikPOKLByKod(DataTable SlownikPOKL, string Kod)
        {
            // A linear scan that returns the first row whose kod column, as text, equals Kod
            // exactly (case-sensitive, no trimming).
            foreach (DataRow wiersz in SlownikPOKL.Rows)
            {
                if (wiersz["kod"].ToString() == Kod)
                {
                    return wiersz;
                }
            }
            return null;
        }

        private static CError BladWskaznika(string Kontrolka, string Opis, Type TypFormularza)
        {
            // The short description and the prefixed long one go to CError together with the
            // control name and form type.
            return new CError(Kontrolka, Opis, PREFIKS_BLEDU + Opis, TypFormularza);
        }

        /// <summary>
        /// Wskaźniki projektu: każdy z kodem ze słownika i z wartością docelową.
        /// </summary>
        public void SprawdzWskaznikiPOKL(ref List<CError> bledy, ref List<CError> ostrzezenia, Type typeOfForm)
        {
            for (int i = 0; i < Wskazniki_POKL.Count; i++)
            {
                // An indicator with an empty code gets only this error and is not checked for a
                // target value; Lp counts from 1.
                if (string.IsNullOrEmpty(Wskazniki_POKL[i].Kod))
                {
                    bledy.Add(BladWskaznika("lblErrorWsk", string.Format("Wskaźnik spoza słownika wskaźników POKL (Lp: {0})", i + 1), typeOfForm));
                }
                else if (Wskazniki_POKL[i].WartoscDocelowa == null)
                {
                    bledy.Add(BladWskaznika("lblErrorWsk", string.Format("Brak wartości docelowej wskaźnika {0} (Lp: {1})", Wskazniki_POKL[i].Kod, i + 1), typeOfForm));
                }
            }
        }

        /// <summary>
        /// Postęp rzeczowy: kod każdego wskaźnika jest w słowniku wskaźników POKL.
        /// </summary>
        public void SprawdzWskaznikiPOKLPostepRzeczowy(ref List<CError> bledy, ref List<CError> ostrzezenia, Type typeOfForm, CSlownik wskaznikiPOKL)
        {
            foreach (CWskaznikPOKLPostepRzeczowy wiersz in Wskazniki_POKLPostepRzeczowy)
            {
                // Header rows carry no indicator code and are skipped; a code counts as missing
                // when the dictionary's ELEM lookup gives null.
                if (!wiersz.IsHeader && wskaznikiPOKL.ELEM(wiersz.Kod, false) == null)
                {
                    bledy.Add(BladWskaznika("lblErrorPost", string.Format("Kod wskaźnika {0} nie występuje w słowniku wskaźników POKL (Wniosek Lp: {1})", wiersz.Kod, wiersz.WniosekId), typeOfForm));
                }
            }
        }

        /// <summary>
        /// Postęp rzeczowy: wartość osiągnięta podana (błąd) i nie większa od docelowej wskaźnika projektu (ostrzeżenie).
        /// </summary>
        public void SprawdzWskaznikiPOKLPostepRzeczowyWartoscOsiagineta(ref List<CError> bledy, ref List<CError> ostrzezenia, Type typeOfForm)
        {
            foreach (CWskaznikPOKLPostepRzeczowy wiersz in Wskazniki_POKLPostepRzeczowy)
            {
                if (wiersz.IsHeader)
                {
                    continue;
                }
                // The first project indicator with the same code supplies the target; when there
                // is none, only the missing-value check applies.
                CWskaznikPOKL wskaznik = Wskazniki_POKL.Find(w => w.Kod == wiersz.Kod);
                // A missing achieved value is an error and ends the checks for that row; an
                // achieved value above the target is only a warning.
                if (wiersz.WartoscOsiagnieta == null)
                {
                    bledy.Add(BladWskaznika("lblErrorPost", string.Format("Brak wartości osiągniętej wskaźnika {0} (Wniosek Lp: {1})", wiersz.Kod, wiersz.WniosekId), typeOfForm));
                }
                else if (wskaznik != null && wiersz.WartoscOsiagnieta > wskaznik.WartoscDocelowa)
                {
                    ostrzezenia.Add(BladWskaznika("lblErrorPost", string.Format("Wartość osiągnięta wskaźnika {0} przekracza wartość docelową (Wniosek Lp: {1})", wiersz.Kod, wiersz.WniosekId), typeOfForm));
                }
            }
        }

        #endregion
    }
}
