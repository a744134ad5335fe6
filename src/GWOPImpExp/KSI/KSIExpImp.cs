/*
 * Builds a payment-claim XML document for KSI from an in-memory application object and writes it
 * to disk, in four exporters that target the three schema namespaces KSI_153_v1, v2 and v3. Each
 * exporter creates one Dokumenty root holding a single WniosekPlatnosc, fills its header, payment
 * amounts, schedule, document list and funding sources, and in the GWPIGObj variants also
 * indicators, then hands the root to XmlSerializer. EksportDoKSI takes a GWOPObj application and a
 * dictionary set instead, resolves the institution through those dictionaries, and runs the
 * serialized XML through an XSLT file before the final output exists. The remaining static helpers
 * grow arrays one element at a time and turn quarter numerals into numbers; the class has no
 * fields, so nothing carries over between calls.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Xsl;



namespace GWOPImpExp
{
    /// <summary>
    /// Static exporters and helpers only; every call works on its arguments and the file it writes.
    /// </summary>
    public class KSIExpImp
    {

        /// <summary>
        /// Tworzy port do strukturu docekelową dla KSI, definicja v.2.0.0.0 - Interwencja Ogólna
        /// </summary>
        public static void EksportDoKSI(string FileName, GWOPObj.CWniosek cWniosek, OMDictionaries.CSlowniki slowniki)
        {
            // Fills the v3 tree for a GWOPObj application, serializes it to FileName plus ".tmp",
            // and transforms that into FileName; unlike the IG exporters, no ".xml" extension is
            // appended. The claim is built in the local WNP and attached to the root near the end;
            // WNP is a reference, so fields set before that point still reach the output.
            KSI_153_v3.Dokumenty doc = new KSI_153_v3.Dokumenty();
            KSI_153_v3.WniosekPlatnosc WNP = new KSI_153_v3.WniosekPlatnosc();

            //STAŁE
            doc.dataUtworzenia = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            // A fixed local-system identifier; the three IG exporters write a different fixed
            // value.
            doc.idSystemuLokalnego = "LSI.0011";

            // A one-element array: each export carries exactly one payment claim.
            doc.WniosekPlatnosc = new KSI_153_v3.WniosekPlatnosc[1];
            //Naglowek BEGIN
            WNP.Naglowek = new KSI_153_v3.TNaglowek();
            WNP.Naglowek.NazwaBeneficjenta = cWniosek.BENEFICJENT_NAZWA;
            // The contract number is built with the format held in CWniosek.FORMAT_NUMER_UMOWY
            // from four project fields, with the fixed "00" as the fifth argument, so the
            // application's own amendment counter never appears in this number; that counter only
            // decides the annex field below.
            WNP.Naglowek.NumerUmowyDec = string.Format(GWOPObj.CWniosek.FORMAT_NUMER_UMOWY, cWniosek.PROJEKT_NUMER_UMOWY_IDWP, cWniosek.PROJEKT_NUMER_UMOWY_REG, cWniosek.PROJEKT_NUMER_UMOWY_NRK, cWniosek.PROJEKT_NUMER_UMOWY_ROK, "00");

            // For a counter of "00" NumerAneksuZmiany stays unassigned; any other counter copies
            // the full contract number into it.
            if (cWniosek.PROJEKT_NUMER_UMOWY_NR != "00")
            {
                WNP.Naglowek.NumerAneksuZmiany = cWniosek.PROJEKT_NUMER_UMOWY;
            }
            // The null-coalescing keeps the request number non-null, so a missing number becomes
            // an empty string; the local id on the next line copies it, so both fields always
            // match in this exporter.
            WNP.Naglowek.NumerWnioskuPlatn = (cWniosek.INSTYTUCJE_NUMER_WNIOSKU ?? "");
            WNP.Naglowek.LokalnyIdWnioskuPlatn = WNP.Naglowek.NumerWnioskuPlatn;

            //załaduj słowniki
            OMDictionaries.CSlownik slownik = slowniki.DajSlownik("priorytety");
            // ELEM is asked for the project's priority entry, and a null result is handled by the
            // checks below. A null entry, and any Wartosc that is neither at most 5 nor exactly
            // 10, fall through to the regional branch. Example: Wartosc 3 selects central
            // institutions, 10 selects central plus regional, and 7 or a missing entry selects
            // regional only.
            OMDictionaries.CSlownikElement el = slownik.ELEM(cWniosek.PROJEKT_PRIORYTET, false);
            OMDictionaries.CSlownik sInstytucje = null;
            if (el != null && el.Wartosc <= 5)//Priorytet dla czego nie ma instytucji wdrażającej
            {
                //brak
                sInstytucje = slowniki.DajSlownik("instytucjeCentralne");
            }
            else if (el != null && el.Wartosc == 10)//Wszystkie
            {
                // DodajDoListy appends every regional element to the object returned for the
                // central dictionary, so the institution lookup below searches both lists; the
                // regional dictionary is only read here.
                OMDictionaries.CSlownik sInst = slowniki.DajSlownik("instytucjeCentralne");

                foreach (OMDictionaries.CSlownikElement osle in slowniki.DajSlownik("instytucjeRegionalne").ELEMS)
                {
                    sInst.DodajDoListy(osle);
                }
                sInstytucje = sInst;
            }
            else
            {
                sInstytucje = slowniki.DajSlownik("instytucjeRegionalne");
            }
            // sInstytucje is assigned in all three branches above. When the application's
            // institution is not in the chosen list, ELEM yields null and IdInstytucji becomes an
            // empty string instead of the export failing.
            OMDictionaries.CSlownikElement instytucja = sInstytucje.ELEM(cWniosek.INSTYTUCJE_INSTYTUCJA, false);

            WNP.Naglowek.IdInstytucji = instytucja != null ? instytucja.WartoscS : string.Empty;
            // A single space rather than an empty value; every exporter in the class writes the
            // same value here.
            WNP.Naglowek.LokalnyIdUmowyDec = " ";
            WNP.Naglowek.NIPBeneficjenta = cWniosek.BENEFICJENT_NIP;
            // The variant number is a fixed value per exporter: 3 here and in the v3 IG exporter,
            // 2 in the v2 one and 1 in the v1 one, while the document type string is the same in
            // all four.
            WNP.Naglowek.WariantTypuDokumentu = 3;
            WNP.Naglowek.TypDokumentu = "WNKPLA";
            //Nagłówek END
            WNP.WniosekPlatniczy = new KSI_153_v3.TWniosekPlatniczy();

            // The boolean maps onto the schema's two-value choice: true gives T, false gives N.
            WNP.WniosekPlatniczy.PlatnoscKoncowa = cWniosek.PLATNOSC_KONCOWA_2_XML ? KSI_153_v3.TWybor.T : KSI_153_v3.TWybor.N;
            // Convert.ToDateTime turns the stored date into a DateTime; a null source gives
            // DateTime.MinValue instead of an exception, while a value it cannot convert throws.
            WNP.WniosekPlatniczy.DataWplyniecia = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_WPLYWU);
            WNP.WniosekPlatniczy.WydatkiCalkowite = new KSI_153_v3.TPlatnosc();
            // Every TPlatnosc pair in this block writes the same value to Kwota and Narastajaco,
            // so the cumulative figure equals the current one; Zaliczka is the only pair whose two
            // figures differ.
            WNP.WniosekPlatniczy.WydatkiCalkowite.Kwota = cWniosek.PostepFinansowy_WydatkiCalkowite_WydatkiBiezace();
            WNP.WniosekPlatniczy.WydatkiCalkowite.Narastajaco = cWniosek.PostepFinansowy_WydatkiCalkowite_WydatkiBiezace();
            WNP.WniosekPlatniczy.WydatkiCrossFinancing = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiCrossFinancing.Kwota = cWniosek.PostepFinansowy_WydatkiCrossFinancing_Biezace();
            WNP.WniosekPlatniczy.WydatkiCrossFinancing.Narastajaco = cWniosek.PostepFinansowy_WydatkiCrossFinancing_Biezace();
            WNP.WniosekPlatniczy.WydatkiKwalifik = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiKwalifik.Kwota = cWniosek.INSTYTUCJE_KWOTA_KWALI;
            WNP.WniosekPlatniczy.WydatkiKwalifik.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_KWALI;
            WNP.WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem.Kwota = cWniosek.KWOTA_KWALI;
            WNP.WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem.Narastajaco = cWniosek.KWOTA_KWALI;
            WNP.WniosekPlatniczy.WydatkiKwalifikPomocPubliczna = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiKwalifikPomocPubliczna.Kwota = cWniosek.INSTYTUCJE_9B;
            WNP.WniosekPlatniczy.WydatkiKwalifikPomocPubliczna.Narastajaco = cWniosek.INSTYTUCJE_9B;
            WNP.WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji.Kwota = cWniosek.INSTYTUCJE_10C;
            WNP.WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji.Narastajaco = cWniosek.INSTYTUCJE_10C;
            WNP.WniosekPlatniczy.Dofinansowanie = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.Dofinansowanie.Kwota = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DO_REFUNDACJI;
            WNP.WniosekPlatniczy.Dofinansowanie.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DO_REFUNDACJI;
            WNP.WniosekPlatniczy.DofinansowanieUE = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.DofinansowanieUE.Kwota = cWniosek.INSTYTUCJE_10B;
            WNP.WniosekPlatniczy.DofinansowanieUE.Narastajaco = cWniosek.INSTYTUCJE_10B;
            WNP.WniosekPlatniczy.Zaliczka = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.Zaliczka.Kwota = cWniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA;
            // The cumulative advance is the sum of earlier advances and the current one read back
            // from Kwota, so the line above must run first or Narastajaco would miss the current
            // amount. Example: earlier advances of 1000 and a current advance of 250 give
            // Narastajaco 1250.
            WNP.WniosekPlatniczy.Zaliczka.Narastajaco = cWniosek.RozliczenieKwoty_Zaliczka_Ogolem() + WNP.WniosekPlatniczy.Zaliczka.Kwota;
            WNP.WniosekPlatniczy.ZaOkresDo = cWniosek.PROJEKT_WNIOSEK_ZA_DO;
            // The approval date and the payment date both come from INSTYTUCJE_DATA_ZATWIERDZENIA.
            // Setting DataWyplatySpecified follows the XmlSerializer convention for optional value
            // elements: while the flag is false the serializer leaves DataWyplaty out.
            WNP.WniosekPlatniczy.DataZatw = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_ZATWIERDZENIA);
            WNP.WniosekPlatniczy.DataWyplaty = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_ZATWIERDZENIA);
            WNP.WniosekPlatniczy.DataWyplatySpecified = true;
            WNP.WniosekPlatniczy.WydatkiNaZakupGruntow = new KSI_153_v3.TPlatnosc();
            // Land, housing and deducted-income amounts are fixed zeros in every exporter; only
            // the flat-rate figures between them come from the application.
            WNP.WniosekPlatniczy.WydatkiNaZakupGruntow.Kwota = 0;
            WNP.WniosekPlatniczy.WydatkiNaZakupGruntow.Narastajaco = 0;
            WNP.WniosekPlatniczy.WydatkiNaMieszk = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiNaMieszk.Kwota = 0;
            WNP.WniosekPlatniczy.WydatkiNaMieszk.Narastajaco = 0;
            WNP.WniosekPlatniczy.WydatkiRozlRyczaltPosr = new KSI_153_v3.TPlatnosc();
            // Flat-rate spending is split into three pairs here, indirect-cost flat rate, lump
            // sums and unit rates, whereas the IG exporters write a single WydatkiRozlRyczalt pair
            // of zeros.
            WNP.WniosekPlatniczy.WydatkiRozlRyczaltPosr.Kwota = cWniosek.INSTYTUCJE_KOSZTY_POSREDNIE_RYCZALT;
            WNP.WniosekPlatniczy.WydatkiRozlRyczaltPosr.Narastajaco = cWniosek.INSTYTUCJE_KOSZTY_POSREDNIE_RYCZALT;
            WNP.WniosekPlatniczy.WydatkiRozlRyczaltKwotaRycz = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiRozlRyczaltKwotaRycz.Kwota = cWniosek.PostepFinansowy_WydatkiKwotyRyczaltowe_Biezace();
            WNP.WniosekPlatniczy.WydatkiRozlRyczaltKwotaRycz.Narastajaco = cWniosek.PostepFinansowy_WydatkiKwotyRyczaltowe_Biezace();
            WNP.WniosekPlatniczy.WydatkiRozlRyczaltStawkaJedn = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiRozlRyczaltStawkaJedn.Kwota = cWniosek.PostepFinansowy_WydatkiStawkiJednostkowe_Biezace();
            WNP.WniosekPlatniczy.WydatkiRozlRyczaltStawkaJedn.Narastajaco = cWniosek.PostepFinansowy_WydatkiStawkiJednostkowe_Biezace();
            WNP.WniosekPlatniczy.DochodOdliczony = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.DochodOdliczony.Kwota = 0;
            WNP.WniosekPlatniczy.DochodOdliczony.Narastajaco = 0;
            // dokumenty
            if (cWniosek.ZestawienieDokumentow_Dokumenty_Policz() > 0)
            {
                // The list is created only when the count is positive; with no documents
                // ZestDokPotwWydatki stays null. The array is sized by that count while the loop
                // fills only flagged items, in order through l, so the count has to equal the
                // number of flagged items: more flagged items would make SetValue throw
                // IndexOutOfRangeException, fewer would leave null slots at the end.
                WNP.ZestDokPotwWydatki = new KSI_153_v3.TZestawienieDokumentow();
                WNP.ZestDokPotwWydatki.Items = new KSI_153_v3.TZestawienieDokumentowWiersz[cWniosek.ZestawienieDokumentow_Dokumenty_Policz()];

                int l = 0;
                foreach (GWOPObj.CZestawienieDokumentowPozycja poz in cWniosek.ZestawienieDokumentow)
                {
                    // An item is exported when either flag is set; an item with neither flag is
                    // skipped without using an array slot.
                    if (poz.FLAGA_ZADANIE_DOKUMENT || poz.FLAGA_KOSZTY_POSREDNIE_DOKUMENT)
                    {
                        KSI_153_v3.TZestawienieDokumentowWiersz pozycja = new KSI_153_v3.TZestawienieDokumentowWiersz();

                        // The issue date goes through Convert.ToDateTime, so a null date becomes
                        // DateTime.MinValue rather than failing.
                        pozycja.DataWystawienia = Convert.ToDateTime(poz.DOKUMENT_DATA_WYSTAWIENIA);

                        // Payment dates are collected in two passes over the same list, so all
                        // single dates come before all ranges in Lista whatever their stored
                        // order. Example: stored entries range, single, single give Lista single,
                        // single, range.
                        for (int i = 0; i < poz.DataZaplaty.Count; i++)
                        {
                            if (poz.DataZaplaty[i].DATA != null)
                            {
                                KSI_153_v3.TZestawienieDokumentowWiersz.DataZaplatyPojedyncza _DataZaplaty = new
                                KSI_153_v3.TZestawienieDokumentowWiersz.DataZaplatyPojedyncza((DateTime)poz.DataZaplaty[i].DATA);

                                // Each call returns a new array one element longer, so the result
                                // must be stored back into Lista. Before the first date Lista is
                                // null, and an item with no usable date keeps it null.
                                pozycja.Lista = AddToDataZaplatyList(pozycja.Lista, _DataZaplaty);
                            }

                        }

                        for (int i = 0; i < poz.DataZaplaty.Count; i++)
                        {
                            // A range is added only when the entry has no single date and both
                            // bounds are set; an entry with a single date was already taken by the
                            // first pass, and one with only one bound is dropped.
                            if (poz.DataZaplaty[i].DATA == null && poz.DataZaplaty[i].DATA_OD != null && poz.DataZaplaty[i].DATA_DO != null)
                            {
                                KSI_153_v3.TZestawienieDokumentowWiersz.DataZaplatyZakres _DataZaplaty = new
                                KSI_153_v3.TZestawienieDokumentowWiersz.DataZaplatyZakres((DateTime)poz.DataZaplaty[i].DATA_OD, (DateTime)poz.DataZaplaty[i].DATA_DO);

                                pozycja.Lista = AddToDataZaplatyList(pozycja.Lista, _DataZaplaty);
                            }
                        }

                        // Amounts are converted with Convert.ToDecimal; a null amount becomes 0
                        // rather than an exception.
                        pozycja.KwotaBrutto = Convert.ToDecimal(poz.KWOTA_BRUTTO);
                        pozycja.KwotaNetto = Convert.ToDecimal(poz.KWOTA_NETTO);
                        pozycja.NazwaTowaruUslugi = poz.NAZWA_TOWARU;
                        pozycja.NrDokumentu = poz.NUMER_DOKUMENTU;
                        pozycja.NrKsiegowy = poz.NUMER_INNY;
                        pozycja.WTymVAT = Convert.ToDecimal(poz.KWOTA_VAT);
                        pozycja.WydatkiKwalifik = Convert.ToDecimal(poz.KWOTA_KWAL);

                        // l counts exported rows, not positions in ZestawienieDokumentow, so
                        // skipped items leave no gaps in the array.
                        WNP.ZestDokPotwWydatki.Items.SetValue(pozycja, l);
                        l++;
                    }
                }

            }
            // harmonogram
            WNP.HarmonogramPlatnosci = new KSI_153_v3.THarmonogramPlatnosci();
            // One schedule row per HarmonogramDlaKSI entry with no filtering, so the array is
            // always fully filled and an empty schedule gives a zero-length array.
            WNP.HarmonogramPlatnosci.PozycjaHarmonogramu = new KSI_153_v3.TPozycjaHarmonogramu[cWniosek.HarmonogramDlaKSI.Count];
            int l2 = 0;
            foreach (GWOPObj.CHarmonogramDoKSI poz in cWniosek.HarmonogramDlaKSI)
            {
                KSI_153_v3.TPozycjaHarmonogramu pozycja = new KSI_153_v3.TPozycjaHarmonogramu();

                pozycja.Kwartal = poz.KWARTAL;
                pozycja.Rok = poz.ROK.ToString();
                // When HARMONOGRAM_FLAGA is false the quarter and year are still written, but
                // every planned amount is zero.
                if (cWniosek.HARMONOGRAM_FLAGA)
                {
                    pozycja.PlanWydatkiKwalifik = poz.WARTOSC;
                }
                else
                {
                    pozycja.PlanWydatkiKwalifik = 0;
                }
                WNP.HarmonogramPlatnosci.PozycjaHarmonogramu.SetValue(pozycja, l2);
                l2++;
            }
            /*ŹRÓDŁA FINANSOWANIA*/
            WNP.ZrodlaFinansowania = new KSI_153_v3.TZrodlaFinansowania();
            // Two top-level source rows sit at fixed positions, SWS at index 0 and PRW at index 1.
            // Each row getter is called once per field, so it runs twice for every row.
            WNP.ZrodlaFinansowania.ZrodloFinansowania = new KSI_153_v3.TZrodlaFinansowaniaWiersz[2];
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers.Kod = "SWS";
            wers.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_KWALIF_AUTOR;
            wers.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_OKRES_ROZLICZENIOWY;
            WNP.ZrodlaFinansowania.ZrodloFinansowania.SetValue(wers, 0);
            wers = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers.Kod = "PRW";
            wers.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_DajWierszPRW().WARTOSC_KWALIF_AUTOR;
            wers.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_DajWierszPRW().WARTOSC_OKRES_ROZLICZENIOWY;
            WNP.ZrodlaFinansowania.ZrodloFinansowania.SetValue(wers, 1);
            // The national public-funds block has its own totals plus three fixed-position rows,
            // BDP, BJS and IKS; the totals come from separate methods and are not summed here from
            // those rows.
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl = new KSI_153_v3.TKrajoweSrodkiPubl();
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_KSP_WydatkiKwalifikowane();
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_KSP_WydatkiOgolem();
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania = new KSI_153_v3.TZrodlaFinansowaniaWiersz[3];
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers2 = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers2.Kod = "BDP";
            wers2.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_BP_WydatkiKwalifikowane();
            wers2.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_BP_WydatkiOgolem();
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers2, 0);
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers3 = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers3.Kod = "BJS";
            wers3.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_BJS_WydatkiKwalifikowane();
            wers3.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_BJS_WydatkiOgolem();
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers3, 1);
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers4 = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers4.Kod = "IKS";
            wers4.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_IKS_WydatkiKwalifikowane();
            wers4.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_IKS_WydatkiOgolem();
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers4, 2);

            WNP.ZrodlaFinansowania.Ogolem = new KSI_153_v3.TZrodlaFinansowaniaOgolem();
            WNP.ZrodlaFinansowania.Ogolem.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_OGOLEM_WydatkiKwalifikowane();
            WNP.ZrodlaFinansowania.Ogolem.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_OGOLEM_WydatkiOgolem();
            // In this exporter the single EBI row under WTym always carries zero amounts; the IG
            // exporters read it from ZrodlaFinansowaniaDajWierszEBI.
            WNP.ZrodlaFinansowania.WTym = new KSI_153_v3.TZrodlaFinansowaniaWiersz[1];
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers5 = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers5.Kod = "EBI";
            wers5.WydatkiKwalifik = 0;
            wers5.WydatkiOgolem = 0;
            WNP.ZrodlaFinansowania.WTym.SetValue(wers5, 0);

            // The claim is attached only after every part is filled; because WNP is a reference,
            // this position does not change the output.
            doc.WniosekPlatnosc.SetValue(WNP, 0);

            // The serializer writes to FileName plus ".tmp". The using block closes the writer
            // before the transform opens the same file, so all serialized text has been flushed to
            // disk when it is read.
            string tmpFile = FileName + ".tmp";
            XmlSerializer serializer = new XmlSerializer(typeof(KSI_153_v3.Dokumenty));
            using (TextWriter writer = new StreamWriter(tmpFile))
            {
                serializer.Serialize(writer, doc);
            }
            //poprzez XSLTa
            string path = AppDomain.CurrentDomain.BaseDirectory;
            path = System.IO.Path.Combine(path, "KSI");
            string xslt = "Xslt_KSI_SimWniosekPlatnosc_v2_0.xslt";
            xslt = System.IO.Path.Combine(path, xslt);
            XslCompiledTransform xc = new XslCompiledTransform();
            xc.Load(xslt);
            // Transform reads the temporary file and writes the final output to FileName. If Load
            // or Transform throws, the exception leaves the method before the delete below, so the
            // .tmp file stays on disk.
            xc.Transform(tmpFile, FileName);
            // The existence check lets the delete run only when the temporary file is still there.
            if (File.Exists(tmpFile))
            {
                File.Delete(tmpFile);
            }


        }


        /// <summary>
        /// Tworzy port do strukturu docekelową dla KSI, definicja v.3.0.0.0 - Interwencja Ogólna
        /// </summary>
        public static void EksportDoKSI_IG_v3(string FileName, GWPIGObj.CWniosek cWniosek, OMDictionaries.CSlownik cSlownikProdukt, OMDictionaries.CSlownik cSlownikRezultat)
        {

            // ToUpper makes the test case-insensitive, and Contains looks anywhere in the name,
            // not only at its end. Example: "wniosek" becomes "wniosek.xml", while "a.Xml" and
            // "a.xml.bak" stay as given.
            if (!FileName.ToUpper().Contains(".XML"))
            {
                FileName = FileName + ".xml";
            }

            // Fills the v3 tree for a GWPIGObj application and serializes it straight to FileName
            // with no XSLT step. The header uses a fixed institution code instead of a dictionary
            // lookup, and the two dictionaries passed in only turn indicator names into codes.
            KSI_153_v3.Dokumenty doc = new KSI_153_v3.Dokumenty();
            doc.dataUtworzenia = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            doc.idSystemuLokalnego = "LSI.0020";

            doc.WniosekPlatnosc = new KSI_153_v3.WniosekPlatnosc[1];
            KSI_153_v3.WniosekPlatnosc WNP = new KSI_153_v3.WniosekPlatnosc();
            WNP.Naglowek = new KSI_153_v3.TNaglowek();
            WNP.Naglowek.NazwaBeneficjenta = cWniosek.OBeneficjent.BENEFICJENT_NAZWA;
            // Replace removes every "WND-" in the project number, not only a leading one, and
            // "-00" is always appended. Example: "WND-12/3" gives "12/3-00".
            WNP.Naglowek.NumerUmowyDec = Convert.ToString(cWniosek.OProjekt.PROJEKT_NUMER).Replace("WND-", "") + "-00";
            if (cWniosek.OProjekt.PROJEKT_NUMER_UMOWY_NR != "00")
            {
                // The annex number is written only for a counter other than "00", taken from the
                // full contract number with every "UDA-" removed.
                WNP.Naglowek.NumerAneksuZmiany = Convert.ToString(cWniosek.OProjekt.PROJEKT_NUMER_UMOWY).Replace("UDA-", "");
            }
            // Replace is called on the property itself, so a null request number throws
            // NullReferenceException here, unlike the null-coalescing in the first exporter. The
            // local id then puts the prefix back. Example: "WNP-7" and "7" both give
            // NumerWnioskuPlatn "7" and LokalnyIdWnioskuPlatn "WNP-7".
            WNP.Naglowek.NumerWnioskuPlatn = cWniosek.INSTYTUCJE_NUMER_WNIOSKU.Replace("WNP-", "");
            WNP.Naglowek.LokalnyIdWnioskuPlatn = "WNP-" + WNP.Naglowek.NumerWnioskuPlatn;
            // A fixed institution code, the same in all three IG exporters.
            WNP.Naglowek.IdInstytucji = "MRRDKI";
            WNP.Naglowek.LokalnyIdUmowyDec = " ";
            // The NIP comes from the institution section of the application, not from
            // OBeneficjent, which supplies the name above.
            WNP.Naglowek.NIPBeneficjenta = cWniosek.INSTYTUCJE_NIP;
            WNP.Naglowek.WariantTypuDokumentu = 3;
            WNP.Naglowek.TypDokumentu = "WNKPLA";
            WNP.WniosekPlatniczy = new KSI_153_v3.TWniosekPlatniczy();
            // The final-payment flag comes from comparing PROJEKT_PLATNOSC with
            // CProjekt.PLATNOSC_KONCOWA; any other value gives N.
            if (cWniosek.OProjekt.PROJEKT_PLATNOSC == GWPIGObj.CProjekt.PLATNOSC_KONCOWA)
            {
                WNP.WniosekPlatniczy.PlatnoscKoncowa = KSI_153_v3.TWybor.T;
            }
            else
            {
                WNP.WniosekPlatniczy.PlatnoscKoncowa = KSI_153_v3.TWybor.N;
            }

            WNP.WniosekPlatniczy.DataWplyniecia = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_WPLYWU);// Differs On IG
            WNP.WniosekPlatniczy.WydatkiCalkowite = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiCalkowite.Kwota = cWniosek.INSTYTUCJE_KWOTA_23A;
            WNP.WniosekPlatniczy.WydatkiCalkowite.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_23A;
            WNP.WniosekPlatniczy.WydatkiCrossFinancing = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiCrossFinancing.Kwota = cWniosek.PostepRzeczowoFinansowy_WydatkiCross_WydatkiBiezace();
            // The only pair in this exporter with two different figures: Kwota comes from the
            // current-period call, Narastajaco from the from-start call.
            WNP.WniosekPlatniczy.WydatkiCrossFinancing.Narastajaco = cWniosek.PostepRzeczowoFinansowy_WydatkiCross_WydatkiPoczatek();
            WNP.WniosekPlatniczy.WydatkiKwalifik = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiKwalifik.Kwota = cWniosek.OProjekt.KWOTA_KWALI;
            WNP.WniosekPlatniczy.WydatkiKwalifik.Narastajaco = cWniosek.OProjekt.KWOTA_KWALI;
            WNP.WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem.Kwota = cWniosek.INSTYTUCJE_KWOTA_KWALI_WNIOSEK;// Differs On IG
            WNP.WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_KWALI_WNIOSEK;// Differs On IG
            WNP.WniosekPlatniczy.WydatkiKwalifikPomocPubliczna = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiKwalifikPomocPubliczna.Kwota = cWniosek.INSTYTUCJE_KWOTA_KWALI_WNIOSEK_PP;// Differs On IG
            WNP.WniosekPlatniczy.WydatkiKwalifikPomocPubliczna.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_KWALI_WNIOSEK_PP;// Differs On IG
            WNP.WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji.Kwota = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_UE;// Differs On IG
            WNP.WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_UE;// Differs On IG
            WNP.WniosekPlatniczy.Dofinansowanie = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.Dofinansowanie.Kwota = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DOFINANSOWANIE;// Differs On IG
            WNP.WniosekPlatniczy.Dofinansowanie.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DOFINANSOWANIE;// Differs On IG
            WNP.WniosekPlatniczy.DofinansowanieUE = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.DofinansowanieUE.Kwota = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DOFINANSOWANIE_UE;// Differs On IG
            WNP.WniosekPlatniczy.DofinansowanieUE.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DOFINANSOWANIE_UE;// Differs On IG
            WNP.WniosekPlatniczy.Zaliczka = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.Zaliczka.Kwota = cWniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA;// Differs On IG
            WNP.WniosekPlatniczy.Zaliczka.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA;// Differs On IG
            // Unlike EksportDoKSI, this exporter assigns no DataWyplaty, only the period end and
            // approval date.
            WNP.WniosekPlatniczy.ZaOkresDo = Convert.ToDateTime(cWniosek.OProjekt.PROJEKT_WNIOSEK_DATA_DO);
            WNP.WniosekPlatniczy.DataZatw = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_ZATW);
            WNP.WniosekPlatniczy.WydatkiNaZakupGruntow = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiNaZakupGruntow.Kwota = 0;
            WNP.WniosekPlatniczy.WydatkiNaZakupGruntow.Narastajaco = 0;
            WNP.WniosekPlatniczy.WydatkiNaMieszk = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiNaMieszk.Kwota = 0;
            WNP.WniosekPlatniczy.WydatkiNaMieszk.Narastajaco = 0;
            // Flat-rate spending is a single pair of zeros here, where the first exporter fills
            // three separate pairs.
            WNP.WniosekPlatniczy.WydatkiRozlRyczalt = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.WydatkiRozlRyczalt.Kwota = 0;
            WNP.WniosekPlatniczy.WydatkiRozlRyczalt.Narastajaco = 0;
            WNP.WniosekPlatniczy.DochodOdliczony = new KSI_153_v3.TPlatnosc();
            WNP.WniosekPlatniczy.DochodOdliczony.Kwota = 0;
            WNP.WniosekPlatniczy.DochodOdliczony.Narastajaco = 0;
            WNP.HarmonogramPlatnosci = new KSI_153_v3.THarmonogramPlatnosci();

            // Quarter text goes through KwartalPoNapisie, so it is expected as a Roman numeral;
            // any text other than "I", "II" or "III" becomes 4.
            WNP.HarmonogramPlatnosci.PozycjaHarmonogramu = new KSI_153_v3.TPozycjaHarmonogramu[cWniosek.Harmonogram.Count];
            int i = 0;
            foreach (GWPIGObj.CPozycjaHarmonogram poz in cWniosek.Harmonogram)
            {
                KSI_153_v3.TPozycjaHarmonogramu pozycja = new KSI_153_v3.TPozycjaHarmonogramu();

                pozycja.Kwartal = KwartalPoNapisie(poz.KWARTAL);
                pozycja.Rok = poz.ROK.ToString();
                pozycja.PlanWydatkiKwalifik = poz.WARTOSC;
                WNP.HarmonogramPlatnosci.PozycjaHarmonogramu.SetValue(pozycja, i);
                i++;
            }

            // dokumenty
            if (cWniosek.ZestawienieDokumentow_Dokumenty_Policz() > 0)
            {
                // The same sizing rule as in the first exporter applies, but the rows come from
                // PostepFinansowyPoPriorytecie filtered by FLAGA_DOKUMENT, while the size comes
                // from ZestawienieDokumentow_Dokumenty_Policz, so that count has to match the
                // flagged items in this other collection. These rows carry no payment dates.
                WNP.ZestDokPotwWydatki = new KSI_153_v3.TZestawienieDokumentow();
                WNP.ZestDokPotwWydatki.Items = new KSI_153_v3.TZestawienieDokumentowWiersz[cWniosek.ZestawienieDokumentow_Dokumenty_Policz()];

                int i5 = 0;
                foreach (GWPIGObj.CPozycjaPostepFinansowy poz in cWniosek.PostepFinansowyPoPriorytecie)
                {
                    if (poz.FLAGA_DOKUMENT)
                    {
                        KSI_153_v3.TZestawienieDokumentowWiersz pozycja = new KSI_153_v3.TZestawienieDokumentowWiersz();

                        pozycja.DataWystawienia = Convert.ToDateTime(poz.DOKUMENT_DATA_WYSTAWIENIA);

                        pozycja.KwotaBrutto = Convert.ToDecimal(poz.KWOTA_BRUTTO);
                        pozycja.KwotaNetto = Convert.ToDecimal(poz.KWOTA_NETTO);
                        pozycja.NazwaTowaruUslugi = poz.NAZWA_TOWARU;
                        pozycja.NrDokumentu = poz.NUMER_DOKUMENTU;
                        pozycja.NrKsiegowy = poz.NUMER_INNY;
                        pozycja.WTymVAT = Convert.ToDecimal(poz.KWOTA_VAT);
                        pozycja.WydatkiKwalifik = Convert.ToDecimal(poz.KWOTA_KWAL);

                        WNP.ZestDokPotwWydatki.Items.SetValue(pozycja, i5);
                        i5++;
                    }
                }

            }

            // zrodla finansowania
            WNP.ZrodlaFinansowania = new KSI_153_v3.TZrodlaFinansowania();
            WNP.ZrodlaFinansowania.ZrodloFinansowania = new KSI_153_v3.TZrodlaFinansowaniaWiersz[2];
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers.Kod = "SWS";
            // The source rows repeat the fixed codes and positions of the first exporter; amounts
            // go through Convert.ToDecimal, so a null amount becomes 0, and each getter runs twice
            // per row.
            wers.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszWSP().KWOTA_WYDATKOW_KWAL);
            wers.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszWSP().KWOTA_WYDATKOW_OGOLEM);
            WNP.ZrodlaFinansowania.ZrodloFinansowania.SetValue(wers, 0);
            wers = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers.Kod = "PRW";
            wers.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszPRYW().KWOTA_WYDATKOW_KWAL);
            wers.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszPRYW().KWOTA_WYDATKOW_OGOLEM);
            WNP.ZrodlaFinansowania.ZrodloFinansowania.SetValue(wers, 1);
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl = new KSI_153_v3.TKrajoweSrodkiPubl();
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszKSP().KWOTA_WYDATKOW_KWAL);
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszKSP().KWOTA_WYDATKOW_OGOLEM);
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania = new KSI_153_v3.TZrodlaFinansowaniaWiersz[3];
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers2 = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers2.Kod = "BDP";
            wers2.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBP().KWOTA_WYDATKOW_KWAL);
            wers2.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBP().KWOTA_WYDATKOW_OGOLEM);
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers2, 0);
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers3 = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers3.Kod = "BJS";
            wers3.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBJST().KWOTA_WYDATKOW_KWAL);
            wers3.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBJST().KWOTA_WYDATKOW_OGOLEM);
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers3, 1);
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers4 = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers4.Kod = "IKS";
            wers4.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszIKS().KWOTA_WYDATKOW_KWAL);
            wers4.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszIKS().KWOTA_WYDATKOW_OGOLEM);
            WNP.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers4, 2);
            WNP.ZrodlaFinansowania.Ogolem = new KSI_153_v3.TZrodlaFinansowaniaOgolem();
            WNP.ZrodlaFinansowania.Ogolem.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszOGOLEM().KWOTA_WYDATKOW_KWAL);
            WNP.ZrodlaFinansowania.Ogolem.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszOGOLEM().KWOTA_WYDATKOW_OGOLEM);
            WNP.ZrodlaFinansowania.WTym = new KSI_153_v3.TZrodlaFinansowaniaWiersz[1];
            KSI_153_v3.TZrodlaFinansowaniaWiersz wers5 = new KSI_153_v3.TZrodlaFinansowaniaWiersz();
            wers5.Kod = "EBI";
            // Here the EBI row carries figures read from its own getter instead of fixed zeros.
            wers5.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszEBI().KWOTA_WYDATKOW_KWAL);
            wers5.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszEBI().KWOTA_WYDATKOW_OGOLEM);
            WNP.ZrodlaFinansowania.WTym.SetValue(wers5, 0);


            // wskazniki
            if (cWniosek.WskaznikiProduktu_PoliczKluczowe() > 0 || cWniosek.WskaznikiRezultatu_PoliczKluczowe() > 0)
            {
                // The indicator block is created when either key count is positive, and each array
                // only for a positive count, so a kind with no key indicators stays null. The
                // counter w serves both arrays and is reset to 0 before the results.
                WNP.WskaznikiProjektu = new KSI_153_v3.WniosekPlatnoscWskaznikiProjektu();
                int w = 0;
                if (cWniosek.WskaznikiProduktu_PoliczKluczowe() > 0)
                {
                    // The array length comes from WskaznikiProduktu_PoliczKluczowe, while the loop
                    // writes every item whose dictionary name differs from the empty string, so
                    // the two have to agree for SetValue to stay within bounds. A null name also
                    // passes the test, because null is not equal to "".
                    WNP.WskaznikiProjektu.WskaznikiProduktu = new KSI_153_v3.TWskaznikiWiersz[cWniosek.WskaznikiProduktu_PoliczKluczowe()];
                    foreach (GWPIGObj.CPozycjaWskaznikProduktu poz in cWniosek.WskaznikiProduktu)
                    {
                        if (poz.NAZWA_WSKAZNIKA_SLOWNIK != "")
                        {
                            KSI_153_v3.TWskaznikiWiersz pozycja = new KSI_153_v3.TWskaznikiWiersz();

                            // The indicator name is the key into the product dictionary, and the
                            // string it returns is written as the indicator code.
                            string kodProdukt = cSlownikProdukt[poz.NAZWA_WSKAZNIKA_SLOWNIK];
                            pozycja.Kod = kodProdukt;
                            pozycja.JednMiary = poz.JEDNOSTKA_MIARY_WSKAZNIKA;
                            pozycja.Wartosc = poz.WARTOSC_OSIAGNIETA_OD_POCZATKU;
                            // Math.Round with two digits uses the default round-half-to-even rule:
                            // 0.125 becomes 0.12 and 0.135 becomes 0.14. Result indicators below
                            // are converted with Convert.ToDecimal and keep their full precision.
                            pozycja.StopienReal = Math.Round(poz.STOPIEN_REALIZACJI, 2);

                            WNP.WskaznikiProjektu.WskaznikiProduktu.SetValue(pozycja, w);
                            w++;
                        }
                    }
                }
                if (cWniosek.WskaznikiRezultatu_PoliczKluczowe() > 0)
                {
                    WNP.WskaznikiProjektu.WskaznikiRezultatu = new KSI_153_v3.TWskaznikiWiersz[cWniosek.WskaznikiRezultatu_PoliczKluczowe()];

                    w = 0;
                    foreach (GWPIGObj.CPozycjaWskaznikRezultatu poz in cWniosek.WskaznikiRezultatu)
                    {
                        if (poz.NAZWA_WSKAZNIKA_SLOWNIK != "")
                        {
                            KSI_153_v3.TWskaznikiWiersz pozycja = new KSI_153_v3.TWskaznikiWiersz();

                            // Result indicators use the result dictionary and the value achieved
                            // through implementation, not the from-start value written for
                            // products.
                            string kodProdukt = cSlownikRezultat[poz.NAZWA_WSKAZNIKA_SLOWNIK];
                            pozycja.Kod = kodProdukt;
                            pozycja.JednMiary = poz.JEDNOSTKA_MIARY_WSKAZNIKA;
                            pozycja.Wartosc = poz.WARTOSC_OSIAGNIETA_W_WYNIKU_REALIZACJI;
                            pozycja.StopienReal = Convert.ToDecimal(poz.STOPIEN_REALIZACJI);

                            WNP.WskaznikiProjektu.WskaznikiRezultatu.SetValue(pozycja, w);
                            w++;
                        }
                    }
                }
            }

            // The claim is stored in the single slot only after every part is filled; as a
            // reference, it carries all the values set above.
            doc.WniosekPlatnosc.SetValue(WNP, 0);

            XmlSerializer serializer = new XmlSerializer(typeof(KSI_153_v3.Dokumenty));
            // Serializes straight to FileName with no temporary file or transform. StreamWriter
            // creates or overwrites the file and writes UTF-8 by default; Close flushes the text
            // to disk.
            TextWriter writer = new StreamWriter(FileName);
            serializer.Serialize(writer, doc);
            writer.Close();


        }

        /// <summary>
        /// Returns a new array one longer than p with x appended, leaving p unchanged. The copy
        /// loop runs count - 1 times, which is zero when p is null, so p is never read in that
        /// case. Example: p of length 2 gives a length-3 result with x at index 2. Callers have to
        /// store the returned array, and each call copies everything again.
        /// </summary>
        public static KSI_153_v3.TZestawienieDokumentowWiersz.DataZaplatyBazowa[] AddToDataZaplatyList(KSI_153_v3.TZestawienieDokumentowWiersz.DataZaplatyBazowa[] p, KSI_153_v3.TZestawienieDokumentowWiersz.DataZaplatyBazowa x)
        {
            KSI_153_v3.TZestawienieDokumentowWiersz.DataZaplatyBazowa[] result = null;
            int count = 0;
            if (p == null)
            {
                count = 1;
            }
            else
            {
                count = p.Length + 1;
            }
            result = new KSI_153_v3.TZestawienieDokumentowWiersz.DataZaplatyBazowa[count];
            int c = 0;
            for (int i = 0; i < count - 1; i++)
            {
                result[c] = p[i];
                c++;
            }
            result[c] = x;
            return result;
        }

        /// <summary>
        /// Compares the quarter text exactly and case-sensitively: "I" gives 1, "II" gives 2, "III"
        /// gives 3, and everything else, including "IV", "iv", an empty string and null, gives 4.
        /// </summary>
        public static sbyte KwartalPoNapisie(string p)
        {
            if (p == "I")
            {
                return 1;
            }
            if (p == "II")
            {
                return 2;
            }
            if (p == "III")
            {
                return 3;
            }
            return 4;
        }

        /// <summary>
        /// Tworzy port do strukturu docekelową dla KSI, definicja v.2.0.0.0 - Interwencja Ogólna
        /// </summary>
        public static void EksportDoKSI_IG_v2(string FileName, GWPIGObj.CWniosek cWniosek, OMDictionaries.CSlownik cSlownikProdukt, OMDictionaries.CSlownik cSlownikRezultat)
        {
            // Follows the same steps as the v3 IG exporter but with the KSI_153_v2 types, filling
            // doc.WniosekPlatnosc[0] in place instead of a local object. The visible differences
            // are document variant 2 and the v2 root type given to the serializer. The ".xml"
            // check works as described for the v3 exporter.
            if (!FileName.ToUpper().Contains(".XML"))
            {
                FileName = FileName + ".xml";
            }
            KSI_153_v2.Dokumenty doc = new KSI_153_v2.Dokumenty();

            //STAŁE
            doc.dataUtworzenia = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            doc.idSystemuLokalnego = "LSI.0020";

            doc.WniosekPlatnosc = new KSI_153_v2.WniosekPlatnosc[1];
            // The claim object is created before any field is set through doc.WniosekPlatnosc[0];
            // without it each assignment below would throw NullReferenceException.
            doc.WniosekPlatnosc[0] = new KSI_153_v2.WniosekPlatnosc();
            //Naglowek BEGIN
            doc.WniosekPlatnosc[0].Naglowek = new KSI_153_v2.TNaglowek();
            doc.WniosekPlatnosc[0].Naglowek.NazwaBeneficjenta = cWniosek.OBeneficjent.BENEFICJENT_NAZWA;
            doc.WniosekPlatnosc[0].Naglowek.NumerUmowyDec = Convert.ToString(cWniosek.OProjekt.PROJEKT_NUMER).Replace("WND-", "") + "-00";

            if (cWniosek.OProjekt.PROJEKT_NUMER_UMOWY_NR != "00")
            {
                doc.WniosekPlatnosc[0].Naglowek.NumerAneksuZmiany = Convert.ToString(cWniosek.OProjekt.PROJEKT_NUMER_UMOWY).Replace("UDA-", "");
            }
            doc.WniosekPlatnosc[0].Naglowek.NumerWnioskuPlatn = cWniosek.INSTYTUCJE_NUMER_WNIOSKU.Replace("WNP-", "");
            doc.WniosekPlatnosc[0].Naglowek.LokalnyIdWnioskuPlatn = "WNP-" + doc.WniosekPlatnosc[0].Naglowek.NumerWnioskuPlatn;
            doc.WniosekPlatnosc[0].Naglowek.IdInstytucji = "MRRDKI";
            doc.WniosekPlatnosc[0].Naglowek.LokalnyIdUmowyDec = " ";
            doc.WniosekPlatnosc[0].Naglowek.NIPBeneficjenta = cWniosek.INSTYTUCJE_NIP;
            // Variant 2, where the v3 exporters write 3.
            doc.WniosekPlatnosc[0].Naglowek.WariantTypuDokumentu = 2;
            doc.WniosekPlatnosc[0].Naglowek.TypDokumentu = "WNKPLA";
            //Nagłówek END
            doc.WniosekPlatnosc[0].WniosekPlatniczy = new KSI_153_v2.TWniosekPlatniczy();
            if (cWniosek.OProjekt.PROJEKT_PLATNOSC == GWPIGObj.CProjekt.PLATNOSC_KONCOWA)
            {
                doc.WniosekPlatnosc[0].WniosekPlatniczy.PlatnoscKoncowa = KSI_153_v2.TWybor.T;
            }
            else
            {
                doc.WniosekPlatnosc[0].WniosekPlatniczy.PlatnoscKoncowa = KSI_153_v2.TWybor.N;
            }

            doc.WniosekPlatnosc[0].WniosekPlatniczy.DataWplyniecia = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_WPLYWU);// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCalkowite = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCalkowite.Kwota = cWniosek.INSTYTUCJE_KWOTA_23A;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCalkowite.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_23A;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCrossFinancing = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCrossFinancing.Kwota = cWniosek.PostepRzeczowoFinansowy_WydatkiCross_WydatkiBiezace();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCrossFinancing.Narastajaco = cWniosek.PostepRzeczowoFinansowy_WydatkiCross_WydatkiPoczatek();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifik = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifik.Kwota = cWniosek.OProjekt.KWOTA_KWALI;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifik.Narastajaco = cWniosek.OProjekt.KWOTA_KWALI;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem.Kwota = cWniosek.INSTYTUCJE_KWOTA_KWALI_WNIOSEK;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_KWALI_WNIOSEK;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifikPomocPubliczna = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifikPomocPubliczna.Kwota = cWniosek.INSTYTUCJE_KWOTA_KWALI_WNIOSEK_PP;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifikPomocPubliczna.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_KWALI_WNIOSEK_PP;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji.Kwota = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_UE;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_UE;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.Dofinansowanie = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.Dofinansowanie.Kwota = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DOFINANSOWANIE;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.Dofinansowanie.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DOFINANSOWANIE;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DofinansowanieUE = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DofinansowanieUE.Kwota = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DOFINANSOWANIE_UE;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DofinansowanieUE.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DOFINANSOWANIE_UE;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.Zaliczka = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.Zaliczka.Kwota = cWniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.Zaliczka.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.ZaOkresDo = Convert.ToDateTime(cWniosek.OProjekt.PROJEKT_WNIOSEK_DATA_DO);
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DataZatw = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_ZATW);
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaZakupGruntow = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaZakupGruntow.Kwota = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaZakupGruntow.Narastajaco = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaMieszk = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaMieszk.Kwota = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaMieszk.Narastajaco = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiRozlRyczalt = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiRozlRyczalt.Kwota = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiRozlRyczalt.Narastajaco = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DochodOdliczony = new KSI_153_v2.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DochodOdliczony.Kwota = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DochodOdliczony.Narastajaco = 0;
            doc.WniosekPlatnosc[0].HarmonogramPlatnosci = new KSI_153_v2.THarmonogramPlatnosci();
            // One row per Harmonogram entry, with the quarter text mapped by KwartalPoNapisie as
            // in the v3 exporter.
            doc.WniosekPlatnosc[0].HarmonogramPlatnosci.PozycjaHarmonogramu = new KSI_153_v2.TPozycjaHarmonogramu[cWniosek.Harmonogram.Count];
            int i = 0;
            foreach (GWPIGObj.CPozycjaHarmonogram poz in cWniosek.Harmonogram)
            {
                KSI_153_v2.TPozycjaHarmonogramu pozycja = new KSI_153_v2.TPozycjaHarmonogramu();

                pozycja.Kwartal = KwartalPoNapisie(poz.KWARTAL);
                pozycja.Rok = poz.ROK.ToString();
                pozycja.PlanWydatkiKwalifik = poz.WARTOSC;
                doc.WniosekPlatnosc[0].HarmonogramPlatnosci.PozycjaHarmonogramu.SetValue(pozycja, i);
                i++;
            }


            // dokumenty
            if (cWniosek.ZestawienieDokumentow_Dokumenty_Policz() > 0)
            {
                doc.WniosekPlatnosc[0].ZestDokPotwWydatki = new KSI_153_v2.TZestawienieDokumentow();
                // Sized by ZestawienieDokumentow_Dokumenty_Policz while filled from
                // PostepFinansowyPoPriorytecie items with FLAGA_DOKUMENT, so the count and the
                // flagged items have to match, as in the v3 exporter.
                doc.WniosekPlatnosc[0].ZestDokPotwWydatki.Items = new KSI_153_v2.TZestawienieDokumentowWiersz[cWniosek.ZestawienieDokumentow_Dokumenty_Policz()];

                int i5 = 0;
                foreach (GWPIGObj.CPozycjaPostepFinansowy poz in cWniosek.PostepFinansowyPoPriorytecie)
                {
                    if (poz.FLAGA_DOKUMENT)
                    {
                        KSI_153_v2.TZestawienieDokumentowWiersz pozycja = new KSI_153_v2.TZestawienieDokumentowWiersz();

                        pozycja.DataWystawienia = Convert.ToDateTime(poz.DOKUMENT_DATA_WYSTAWIENIA);
                        pozycja.KwotaBrutto = Convert.ToDecimal(poz.KWOTA_BRUTTO);
                        pozycja.KwotaNetto = Convert.ToDecimal(poz.KWOTA_NETTO);
                        pozycja.NazwaTowaruUslugi = poz.NAZWA_TOWARU;
                        pozycja.NrDokumentu = poz.NUMER_DOKUMENTU;
                        pozycja.NrKsiegowy = poz.NUMER_INNY;
                        pozycja.WTymVAT = Convert.ToDecimal(poz.KWOTA_VAT);
                        pozycja.WydatkiKwalifik = Convert.ToDecimal(poz.KWOTA_KWAL);

                        doc.WniosekPlatnosc[0].ZestDokPotwWydatki.Items.SetValue(pozycja, i5);
                        i5++;
                    }
                }

            }
            // zrodla finansowania
            doc.WniosekPlatnosc[0].ZrodlaFinansowania = new KSI_153_v2.TZrodlaFinansowania();
            // Source rows keep the same codes and positions as the other exporters, with EBI again
            // read from its own getter.
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.ZrodloFinansowania = new KSI_153_v2.TZrodlaFinansowaniaWiersz[2];
            KSI_153_v2.TZrodlaFinansowaniaWiersz wers = new KSI_153_v2.TZrodlaFinansowaniaWiersz();
            wers.Kod = "SWS";
            wers.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszWSP().KWOTA_WYDATKOW_KWAL);
            wers.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszWSP().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.ZrodloFinansowania.SetValue(wers, 0);
            wers = new KSI_153_v2.TZrodlaFinansowaniaWiersz();
            wers.Kod = "PRW";
            wers.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszPRYW().KWOTA_WYDATKOW_KWAL);
            wers.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszPRYW().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.ZrodloFinansowania.SetValue(wers, 1);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl = new KSI_153_v2.TKrajoweSrodkiPubl();
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszKSP().KWOTA_WYDATKOW_KWAL);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszKSP().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania = new KSI_153_v2.TZrodlaFinansowaniaWiersz[3];
            KSI_153_v2.TZrodlaFinansowaniaWiersz wers2 = new KSI_153_v2.TZrodlaFinansowaniaWiersz();
            wers2.Kod = "BDP";
            wers2.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBP().KWOTA_WYDATKOW_KWAL);
            wers2.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBP().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers2, 0);
            KSI_153_v2.TZrodlaFinansowaniaWiersz wers3 = new KSI_153_v2.TZrodlaFinansowaniaWiersz();
            wers3.Kod = "BJS";
            wers3.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBJST().KWOTA_WYDATKOW_KWAL);
            wers3.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBJST().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers3, 1);
            KSI_153_v2.TZrodlaFinansowaniaWiersz wers4 = new KSI_153_v2.TZrodlaFinansowaniaWiersz();
            wers4.Kod = "IKS";
            wers4.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszIKS().KWOTA_WYDATKOW_KWAL);
            wers4.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszIKS().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers4, 2);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.Ogolem = new KSI_153_v2.TZrodlaFinansowaniaOgolem();
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.Ogolem.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszOGOLEM().KWOTA_WYDATKOW_KWAL);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.Ogolem.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszOGOLEM().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.WTym = new KSI_153_v2.TZrodlaFinansowaniaWiersz[1];
            KSI_153_v2.TZrodlaFinansowaniaWiersz wers5 = new KSI_153_v2.TZrodlaFinansowaniaWiersz();
            wers5.Kod = "EBI";
            wers5.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszEBI().KWOTA_WYDATKOW_KWAL);
            wers5.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszEBI().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.WTym.SetValue(wers5, 0);

            // wskazniki
            if (cWniosek.WskaznikiProduktu_PoliczKluczowe() > 0 || cWniosek.WskaznikiRezultatu_PoliczKluczowe() > 0)
            {
                // As in the v3 exporter, each indicator array is created only for a positive key
                // count, and w restarts at 0 for the results.
                doc.WniosekPlatnosc[0].WskaznikiProjektu = new KSI_153_v2.WniosekPlatnoscWskaznikiProjektu();
                int w = 0;
                if (cWniosek.WskaznikiProduktu_PoliczKluczowe() > 0)
                {
                    doc.WniosekPlatnosc[0].WskaznikiProjektu.WskaznikiProduktu = new KSI_153_v2.TWskaznikiWiersz[cWniosek.WskaznikiProduktu_PoliczKluczowe()];
                    foreach (GWPIGObj.CPozycjaWskaznikProduktu poz in cWniosek.WskaznikiProduktu)
                    {
                        if (poz.NAZWA_WSKAZNIKA_SLOWNIK != "")
                        {
                            KSI_153_v2.TWskaznikiWiersz pozycja = new KSI_153_v2.TWskaznikiWiersz();

                            string kodProdukt = cSlownikProdukt[poz.NAZWA_WSKAZNIKA_SLOWNIK];
                            pozycja.Kod = kodProdukt;
                            pozycja.JednMiary = poz.JEDNOSTKA_MIARY_WSKAZNIKA;
                            pozycja.Wartosc = poz.WARTOSC_OSIAGNIETA_OD_POCZATKU;
                            pozycja.StopienReal = Math.Round(poz.STOPIEN_REALIZACJI, 2);

                            doc.WniosekPlatnosc[0].WskaznikiProjektu.WskaznikiProduktu.SetValue(pozycja, w);
                            w++;
                        }
                    }
                }
                if (cWniosek.WskaznikiRezultatu_PoliczKluczowe() > 0)
                {
                    doc.WniosekPlatnosc[0].WskaznikiProjektu.WskaznikiRezultatu = new KSI_153_v2.TWskaznikiWiersz[cWniosek.WskaznikiRezultatu_PoliczKluczowe()];

                    w = 0;
                    foreach (GWPIGObj.CPozycjaWskaznikRezultatu poz in cWniosek.WskaznikiRezultatu)
                    {
                        if (poz.NAZWA_WSKAZNIKA_SLOWNIK != "")
                        {
                            KSI_153_v2.TWskaznikiWiersz pozycja = new KSI_153_v2.TWskaznikiWiersz();

                            string kodProdukt = cSlownikRezultat[poz.NAZWA_WSKAZNIKA_SLOWNIK];
                            pozycja.Kod = kodProdukt;
                            pozycja.JednMiary = poz.JEDNOSTKA_MIARY_WSKAZNIKA;
                            pozycja.Wartosc = poz.WARTOSC_OSIAGNIETA_W_WYNIKU_REALIZACJI;
                            pozycja.StopienReal = Convert.ToDecimal(poz.STOPIEN_REALIZACJI);

                            doc.WniosekPlatnosc[0].WskaznikiProjektu.WskaznikiRezultatu.SetValue(pozycja, w);
                            w++;
                        }
                    }
                }
            }

            // The serializer type must match the root object; Serialize throws
            // InvalidOperationException when given an object of another type, such as a KSI_153_v3
            // root.
            XmlSerializer serializer = new XmlSerializer(typeof(KSI_153_v2.Dokumenty));
            TextWriter writer = new StreamWriter(FileName);
            serializer.Serialize(writer, doc);
            writer.Close();


        }

        /// <summary>
        /// The DateTime version of the append helper: a null p gives a one-element array holding x;
        /// otherwise the result is p copied with x added at the end, and p itself is left as it
        /// was.
        /// </summary>
        public static DateTime[] AddToObjectTable(DateTime[] p, DateTime x)
        {
            DateTime[] result = null;
            int count = 0;
            if (p == null)
            {
                count = 1;
            }
            else
            {
                count = p.Length + 1;
            }
            result = new DateTime[count];
            int c = 0;
            for (int i = 0; i < count - 1; i++)
            {
                result[c] = p[i];
                c++;
            }
            result[c] = x;
            return result;
        }

        /// <summary>
        /// An overload of the append helper for the v2 payment-date types. The compiler picks
        /// between the two by argument types, so calls made with v3 types bind to the earlier
        /// overload; the behavior, including a null p, is the same.
        /// </summary>
        public static KSI_153_v2.TZestawienieDokumentowWiersz.DataZaplatyBazowa[] AddToDataZaplatyList(KSI_153_v2.TZestawienieDokumentowWiersz.DataZaplatyBazowa[] p, KSI_153_v2.TZestawienieDokumentowWiersz.DataZaplatyBazowa x)
        {
            KSI_153_v2.TZestawienieDokumentowWiersz.DataZaplatyBazowa[] result = null;
            int count = 0;
            if (p == null)
            {
                count = 1;
            }
            else
            {
                count = p.Length + 1;
            }
            result = new KSI_153_v2.TZestawienieDokumentowWiersz.DataZaplatyBazowa[count];
            int c = 0;
            for (int i = 0; i < count - 1; i++)
            {
                result[c] = p[i];
                c++;
            }
            result[c] = x;
            return result;
        }

        /// <summary>
        /// Tworzy port do strukturu docekelową dla KSI, definicja v.1.0.0.0 - Regiony
        /// </summary>
        public static void EksportDoKSI_IG_v1(string FileName, GWPIGObj.CWniosek cWniosek, OMDictionaries.CSlownik cSlownikProdukt, OMDictionaries.CSlownik cSlownikRezultat)
        {
            // Writes the older v1 layout for a GWPIGObj application directly to FileName. No
            // ".xml" extension is added, the header has no annex number, and the contract number
            // comes from PROJEKT_NUMER_UMOWY rather than PROJEKT_NUMER.
            KSI_153_v1.Dokumenty doc = new KSI_153_v1.Dokumenty();

            //STAŁE
            doc.dataUtworzenia = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            doc.idSystemuLokalnego = "LSI.0020";

            doc.WniosekPlatnosc = new KSI_153_v1.WniosekPlatnosc[1];
            doc.WniosekPlatnosc[0] = new KSI_153_v1.WniosekPlatnosc();
            //Naglowek BEGIN
            doc.WniosekPlatnosc[0].Naglowek = new KSI_153_v1.TNaglowek();
            doc.WniosekPlatnosc[0].Naglowek.NazwaBeneficjenta = cWniosek.OBeneficjent.BENEFICJENT_NAZWA;
            // Only "UDA-" is removed, wherever it occurs, and no "-00" is appended, unlike the v2
            // and v3 exporters.
            doc.WniosekPlatnosc[0].Naglowek.NumerUmowyDec = Convert.ToString(cWniosek.OProjekt.PROJEKT_NUMER_UMOWY).Replace("UDA-", "");
            doc.WniosekPlatnosc[0].Naglowek.NumerWnioskuPlatn = cWniosek.INSTYTUCJE_NUMER_WNIOSKU;
            // The request number keeps whatever prefix it has, and the local id comes from the
            // separate INSTYTUCJE_NUMER_WNIOSKU_NR field, so the two fields are not tied to each
            // other as they are in v2 and v3.
            doc.WniosekPlatnosc[0].Naglowek.LokalnyIdWnioskuPlatn = cWniosek.INSTYTUCJE_NUMER_WNIOSKU_NR;
            doc.WniosekPlatnosc[0].Naglowek.IdInstytucji = "MRRDKI";
            doc.WniosekPlatnosc[0].Naglowek.LokalnyIdUmowyDec = " ";
            doc.WniosekPlatnosc[0].Naglowek.NIPBeneficjenta = cWniosek.INSTYTUCJE_NIP;
            // Variant 1 for this schema.
            doc.WniosekPlatnosc[0].Naglowek.WariantTypuDokumentu = 1;
            doc.WniosekPlatnosc[0].Naglowek.TypDokumentu = "WNKPLA";
            //Nagłówek END
            doc.WniosekPlatnosc[0].WniosekPlatniczy = new KSI_153_v1.TWniosekPlatniczy();
            if (cWniosek.OProjekt.PROJEKT_PLATNOSC == GWPIGObj.CProjekt.PLATNOSC_KONCOWA)
            {
                doc.WniosekPlatnosc[0].WniosekPlatniczy.PlatnoscKoncowa = KSI_153_v1.TWybor.T;
            }
            else
            {
                doc.WniosekPlatnosc[0].WniosekPlatniczy.PlatnoscKoncowa = KSI_153_v1.TWybor.N;
            }

            doc.WniosekPlatnosc[0].WniosekPlatniczy.DataWplyniecia = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_WPLYWU);// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiDoRefund = new KSI_153_v1.TPlatnosc();
            // Only the v1 layout has WydatkiDoRefund, filled from KWOTA_WNIOSKOWANA; the later
            // exporters' co-financing, public-aid and certification pairs are not written here.
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiDoRefund.Kwota = cWniosek.OProjekt.KWOTA_WNIOSKOWANA;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiDoRefund.Narastajaco = cWniosek.OProjekt.KWOTA_WNIOSKOWANA;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCalkowite = new KSI_153_v1.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCalkowite.Kwota = cWniosek.INSTYTUCJE_KWOTA_23A;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCalkowite.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_23A;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCrossFinancing = new KSI_153_v1.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCrossFinancing.Kwota = cWniosek.PostepRzeczowoFinansowy_WydatkiCross_WydatkiBiezace();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiCrossFinancing.Narastajaco = cWniosek.PostepRzeczowoFinansowy_WydatkiCross_WydatkiPoczatek();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifik = new KSI_153_v1.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifik.Kwota = cWniosek.OProjekt.KWOTA_KWALI;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiKwalifik.Narastajaco = cWniosek.OProjekt.KWOTA_KWALI;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.Zaliczka = new KSI_153_v1.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.Zaliczka.Kwota = cWniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.Zaliczka.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA;// Differs On IG
            doc.WniosekPlatnosc[0].WniosekPlatniczy.ZaOkresDo = Convert.ToDateTime(cWniosek.OProjekt.PROJEKT_WNIOSEK_DATA_DO);
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DataZatw = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_ZATW);
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaZakupGruntow = new KSI_153_v1.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaZakupGruntow.Kwota = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaZakupGruntow.Narastajaco = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaMieszk = new KSI_153_v1.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaMieszk.Kwota = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiNaMieszk.Narastajaco = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiRozlRyczalt = new KSI_153_v1.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiRozlRyczalt.Kwota = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.WydatkiRozlRyczalt.Narastajaco = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DochodOdliczony = new KSI_153_v1.TPlatnosc();
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DochodOdliczony.Kwota = 0;
            doc.WniosekPlatnosc[0].WniosekPlatniczy.DochodOdliczony.Narastajaco = 0;
            doc.WniosekPlatnosc[0].HarmonogramPlatnosci = new KSI_153_v1.THarmonogramPlatnosci();
            doc.WniosekPlatnosc[0].HarmonogramPlatnosci.PozycjaHarmonogramu = new KSI_153_v1.TPozycjaHarmonogramu[cWniosek.Harmonogram.Count];
            int i = 0;
            foreach (GWPIGObj.CPozycjaHarmonogram poz in cWniosek.Harmonogram)
            {
                KSI_153_v1.TPozycjaHarmonogramu pozycja = new KSI_153_v1.TPozycjaHarmonogramu();

                pozycja.Kwartal = KwartalPoNapisie(poz.KWARTAL);
                pozycja.Rok = poz.ROK.ToString();
                pozycja.PlanWydatkiKwalifik = poz.WARTOSC;
                doc.WniosekPlatnosc[0].HarmonogramPlatnosci.PozycjaHarmonogramu.SetValue(pozycja, i);
                i++;
            }


            // dokumenty
            if (cWniosek.ZestawienieDokumentow_Dokumenty_Policz() > 0)
            {
                doc.WniosekPlatnosc[0].ZestDokPotwWydatki = new KSI_153_v1.TZestawienieDokumentow();
                doc.WniosekPlatnosc[0].ZestDokPotwWydatki.Items = new KSI_153_v1.TZestawienieDokumentowWiersz[cWniosek.ZestawienieDokumentow_Dokumenty_Policz()];

                int i5 = 0;
                foreach (GWPIGObj.CPozycjaPostepFinansowy poz in cWniosek.PostepFinansowyPoPriorytecie)
                {
                    if (poz.FLAGA_DOKUMENT)
                    {
                        KSI_153_v1.TZestawienieDokumentowWiersz pozycja = new KSI_153_v1.TZestawienieDokumentowWiersz();

                        pozycja.DataWystawienia = Convert.ToDateTime(poz.DOKUMENT_DATA_WYSTAWIENIA);
                        // Each v1 document row gets exactly one payment date, equal to its issue
                        // date, as a plain DateTime array rather than the single-date and range
                        // objects used by the first exporter.
                        pozycja.DataZaplaty = new DateTime[1];
                        DateTime DataZaplaty = Convert.ToDateTime(poz.DOKUMENT_DATA_WYSTAWIENIA);
                        pozycja.DataZaplaty.SetValue(DataZaplaty, 0);
                        pozycja.KwotaBrutto = Convert.ToDecimal(poz.KWOTA_BRUTTO);
                        pozycja.KwotaNetto = Convert.ToDecimal(poz.KWOTA_NETTO);
                        pozycja.NazwaTowaruUslugi = poz.NAZWA_TOWARU;
                        pozycja.NrDokumentu = poz.NUMER_DOKUMENTU;
                        pozycja.NrKsiegowy = poz.NUMER_INNY;
                        pozycja.WTymVAT = Convert.ToDecimal(poz.KWOTA_VAT);
                        pozycja.WydatkiKwalifik = Convert.ToDecimal(poz.KWOTA_KWAL);

                        doc.WniosekPlatnosc[0].ZestDokPotwWydatki.Items.SetValue(pozycja, i5);
                        i5++;
                    }
                }

            }
            // zrodla finansowania
            doc.WniosekPlatnosc[0].ZrodlaFinansowania = new KSI_153_v1.TZrodlaFinansowania();
            // The v1 layout has no SWS row; the private source goes into a one-element Prywatne
            // array instead of the two-row top-level list.
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.Prywatne = new KSI_153_v1.TZrodlaFinansowaniaWiersz[1];
            KSI_153_v1.TZrodlaFinansowaniaWiersz wers = new KSI_153_v1.TZrodlaFinansowaniaWiersz();
            wers.Kod = "PRW";
            wers.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszPRYW().KWOTA_WYDATKOW_KWAL);
            wers.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszPRYW().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.Prywatne.SetValue(wers, 0);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl = new KSI_153_v1.TKrajoweSrodkiPubl();
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszKSP().KWOTA_WYDATKOW_KWAL);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszKSP().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania = new KSI_153_v1.TZrodlaFinansowaniaWiersz[3];
            KSI_153_v1.TZrodlaFinansowaniaWiersz wers2 = new KSI_153_v1.TZrodlaFinansowaniaWiersz();
            wers2.Kod = "BDP";
            wers2.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBP().KWOTA_WYDATKOW_KWAL);
            wers2.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBP().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers2, 0);
            KSI_153_v1.TZrodlaFinansowaniaWiersz wers3 = new KSI_153_v1.TZrodlaFinansowaniaWiersz();
            wers3.Kod = "BJS";
            wers3.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBJST().KWOTA_WYDATKOW_KWAL);
            wers3.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszBJST().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers3, 1);
            KSI_153_v1.TZrodlaFinansowaniaWiersz wers4 = new KSI_153_v1.TZrodlaFinansowaniaWiersz();
            wers4.Kod = "IKS";
            wers4.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszIKS().KWOTA_WYDATKOW_KWAL);
            wers4.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszIKS().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(wers4, 2);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.Ogolem = new KSI_153_v1.TZrodlaFinansowaniaOgolem();
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.Ogolem.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszOGOLEM().KWOTA_WYDATKOW_KWAL);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.Ogolem.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszOGOLEM().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.WTym = new KSI_153_v1.TZrodlaFinansowaniaWiersz[1];
            KSI_153_v1.TZrodlaFinansowaniaWiersz wers5 = new KSI_153_v1.TZrodlaFinansowaniaWiersz();
            wers5.Kod = "EBI";
            wers5.WydatkiKwalifik = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszEBI().KWOTA_WYDATKOW_KWAL);
            wers5.WydatkiOgolem = Convert.ToDecimal(cWniosek.ZrodlaFinansowaniaDajWierszEBI().KWOTA_WYDATKOW_OGOLEM);
            doc.WniosekPlatnosc[0].ZrodlaFinansowania.WTym.SetValue(wers5, 0);

            // wskazniki
            if (cWniosek.WskaznikiProduktu_PoliczKluczowe() > 0 || cWniosek.WskaznikiRezultatu_PoliczKluczowe() > 0)
            {
                doc.WniosekPlatnosc[0].WskaznikiProjektu = new KSI_153_v1.WniosekPlatnoscWskaznikiProjektu();
                // In v1 both indicator arrays are created whenever either count is positive, so a
                // kind with no key indicators gets a zero-length array rather than staying null as
                // in v2 and v3.
                doc.WniosekPlatnosc[0].WskaznikiProjektu.WskaznikiProduktu = new KSI_153_v1.TWskaznikiWiersz[cWniosek.WskaznikiProduktu_PoliczKluczowe()];

                int w = 0;
                foreach (GWPIGObj.CPozycjaWskaznikProduktu poz in cWniosek.WskaznikiProduktu)
                {
                    if (poz.NAZWA_WSKAZNIKA_SLOWNIK != "")
                    {
                        KSI_153_v1.TWskaznikiWiersz pozycja = new KSI_153_v1.TWskaznikiWiersz();

                        string kodProdukt = cSlownikProdukt[poz.NAZWA_WSKAZNIKA_SLOWNIK];
                        pozycja.Kod = kodProdukt;
                        pozycja.JednMiary = poz.JEDNOSTKA_MIARY_WSKAZNIKA;
                        pozycja.Wartosc = poz.WARTOSC_OSIAGNIETA_OD_POCZATKU;
                        pozycja.StopienReal = Math.Round(poz.STOPIEN_REALIZACJI, 2);

                        doc.WniosekPlatnosc[0].WskaznikiProjektu.WskaznikiProduktu.SetValue(pozycja, w);
                        w++;
                    }
                }

                // w restarts at 0 so result rows fill their own array from the first slot.
                doc.WniosekPlatnosc[0].WskaznikiProjektu.WskaznikiRezultatu = new KSI_153_v1.TWskaznikiWiersz[cWniosek.WskaznikiRezultatu_PoliczKluczowe()];

                w = 0;
                foreach (GWPIGObj.CPozycjaWskaznikRezultatu poz in cWniosek.WskaznikiRezultatu)
                {
                    if (poz.NAZWA_WSKAZNIKA_SLOWNIK != "")
                    {
                        KSI_153_v1.TWskaznikiWiersz pozycja = new KSI_153_v1.TWskaznikiWiersz();

                        string kodProdukt = cSlownikRezultat[poz.NAZWA_WSKAZNIKA_SLOWNIK];
                        pozycja.Kod = kodProdukt;
                        pozycja.JednMiary = poz.JEDNOSTKA_MIARY_WSKAZNIKA;
                        pozycja.Wartosc = poz.WARTOSC_OSIAGNIETA_W_WYNIKU_REALIZACJI;
                        pozycja.StopienReal = Convert.ToDecimal(poz.STOPIEN_REALIZACJI);

                        doc.WniosekPlatnosc[0].WskaznikiProjektu.WskaznikiRezultatu.SetValue(pozycja, w);
                        w++;
                    }
                }
            }

            // Serialized with the v1 root type straight to FileName, with no transform step.
            XmlSerializer serializer = new XmlSerializer(typeof(KSI_153_v1.Dokumenty));
            TextWriter writer = new StreamWriter(FileName);
            serializer.Serialize(writer, doc);
            writer.Close();


        }
    }

}
