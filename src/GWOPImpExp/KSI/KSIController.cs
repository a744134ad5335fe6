/*
 * Converts a payment application held in CWniosek to and from XML exchange files and checks its
 * indicator data. EksportDoKSI fills a serializable Dokumenty tree and writes it to a temporary
 * file. It then passes that file through an XSLT stylesheet kept in resources to produce the final
 * file, using AddToDataZaplatyList to grow the payment-date arrays it builds. The POKL import
 * turns a second document type's nested per-application progress blocks into a flat list of header
 * and row entries on CWniosek, and the POKL export turns that list back into blocks.
 * SprawdzPoprawnoscWskaznikow and SprawdzZgodnoscTabel walk that flat list and add CError entries
 * to lists supplied by the caller.
 */
namespace GWOPImpExp
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Xsl;

    using GWOP2Excel;

    using GWOPObj;

    using GWOPResources;

    using KSI_153_v3;
    using OMDictionaries;
    using OMErrorHelper;
    using OMUtils;

    /// <summary>
    /// Holds only static methods and no fields, so calls share no state beyond the CWniosek passed
    /// in and the files they read or write.
    /// </summary>
    public class KSIController
    {
        #region Methods

        /// <summary>
        /// The export do ksi.
        /// </summary>
        /// <param name="FileName">
        /// The file name.
        /// </param>
        /// <param name="cWniosek">
        /// The c wniosek.
        /// </param>
        /// <param name="slowniki">
        /// The slowniki.
        /// </param>
        public static void EksportDoKSI(string FileName, CWniosek cWniosek, CSlowniki slowniki)
        {
            // The export runs in three stages: the object tree is filled field by field, it is
            // serialized to FileName plus .tmp, and the stylesheet then turns the temporary file
            // into FileName, after which the temporary file is removed.
            Dokumenty KSIFile = new Dokumenty();

            // Time of day is dropped, so dataUtworzenia holds only today's local date at midnight.
            KSIFile.dataUtworzenia = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            // The local system identifier is a fixed value, the same one EksportWskaznikowPOKL
            // writes.
            KSIFile.idSystemuLokalnego = "LSI.0011";

            // The array has room for exactly one application, which is placed at index 0 once the
            // whole tree is filled.
            KSIFile.WniosekPlatnosc = new WniosekPlatnosc[1];

            WniosekPlatnosc wniosekPlatnosc = new WniosekPlatnosc();

            wniosekPlatnosc.Naglowek = new TNaglowek();

            wniosekPlatnosc.Naglowek.NazwaBeneficjenta = cWniosek.BENEFICJENT_NAZWA;

            // The contract number is composed through CWniosek.FORMAT_NUMER_UMOWY from its parts,
            // with the last part fixed to "00", so this field carries the base contract whatever
            // the annex number is.
            wniosekPlatnosc.Naglowek.NumerUmowyDec = string.Format(CWniosek.FORMAT_NUMER_UMOWY, cWniosek.PROJEKT_NUMER_UMOWY_IDWP, cWniosek.PROJEKT_NUMER_UMOWY_REG, cWniosek.PROJEKT_NUMER_UMOWY_NRK, cWniosek.PROJEKT_NUMER_UMOWY_ROK, "00");

            // An annex number is sent only when the contract's own number part differs from "00";
            // in that case the full PROJEKT_NUMER_UMOWY goes into NumerAneksuZmiany, otherwise the
            // field stays unset.
            if (cWniosek.PROJEKT_NUMER_UMOWY_NR != "00")
            {
                wniosekPlatnosc.Naglowek.NumerAneksuZmiany = cWniosek.PROJEKT_NUMER_UMOWY;
            }

            // A null application number becomes an empty string, and the same value is reused as
            // the local application identifier.
            wniosekPlatnosc.Naglowek.NumerWnioskuPlatn = cWniosek.INSTYTUCJE_NUMER_WNIOSKU ?? "";

            wniosekPlatnosc.Naglowek.LokalnyIdWnioskuPlatn = wniosekPlatnosc.Naglowek.NumerWnioskuPlatn;

            // The project priority's entry in the "priorytety" dictionary decides which
            // institution dictionary is searched for the approving institution.
            CSlownik centralne_regionalne = slowniki.DajSlownik("priorytety");

            var czyCentralna = centralne_regionalne.ELEM(cWniosek.PROJEKT_PRIORYTET, false);

            CSlownik instytucje = null;

            // Worked cases: Wartosc 3 selects the central dictionary, Wartosc 10 selects central
            // entries followed by regional ones, and Wartosc 7, Wartosc 11 or a priority missing
            // from the dictionary fall through to the regional dictionary.
            if (czyCentralna != null && czyCentralna.Wartosc <= 5)
            {
                instytucje = slowniki.DajSlownik("instytucjeCentralne");
            }
            else if (czyCentralna != null && czyCentralna.Wartosc == 10)
            {
                // POŚREDNICZĄCE CENTRALNE I REGIONALNE
                CSlownik temp = slowniki.DajSlownik("instytucjeCentralne");

                // Regional entries are appended to the dictionary object returned for central
                // institutions, so the single lookup below searches both sets.
                foreach (var item in slowniki.DajSlownik("instytucjeRegionalne").ELEMS)
                {
                    temp.DodajDoListy(item);
                }

                instytucje = temp;
            }
            else
            {
                instytucje = slowniki.DajSlownik("instytucjeRegionalne");
            }

            // If the institution is not found in the chosen dictionary, IdInstytucji becomes an
            // empty string rather than null.
            var lista_instytucji_pos = instytucje.ELEM(cWniosek.INSTYTUCJE_INSTYTUCJA, false);

            wniosekPlatnosc.Naglowek.IdInstytucji = lista_instytucji_pos != null ? lista_instytucji_pos.WartoscS : string.Empty;

            // LokalnyIdUmowyDec is set to a single space, not to an empty string.
            wniosekPlatnosc.Naglowek.LokalnyIdUmowyDec = " ";

            wniosekPlatnosc.Naglowek.NIPBeneficjenta = cWniosek.BENEFICJENT_NIP;

            // Document type and type variant are fixed constants for this kind of document.
            wniosekPlatnosc.Naglowek.WariantTypuDokumentu = 3;

            wniosekPlatnosc.Naglowek.TypDokumentu = "WNKPLA";

            /* Wniosek Platniczy */

            wniosekPlatnosc.WniosekPlatniczy = new TWniosekPlatniczy();

            // The boolean final-payment flag is mapped onto the T or N choice value.
            wniosekPlatnosc.WniosekPlatniczy.PlatnoscKoncowa = cWniosek.PLATNOSC_KONCOWA_2_XML ? TWybor.T : TWybor.N;

            // Convert.ToDateTime turns a null source into DateTime.MinValue instead of throwing,
            // so a missing receipt date is exported as that value; SprawdzPoprawnoscWskaznikow
            // reports such a missing date as an error.
            wniosekPlatnosc.WniosekPlatniczy.DataWplyniecia = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_WPLYWU);

            wniosekPlatnosc.WniosekPlatniczy.WydatkiCalkowite = new TPlatnosc();

            // For every amount in this block, Kwota and Narastajaco receive the same value, so the
            // cumulative figure equals the current one; the advance payment is the only amount
            // whose cumulative value differs.
            wniosekPlatnosc.WniosekPlatniczy.WydatkiCalkowite.Kwota = cWniosek.PostepFinansowy_WydatkiCalkowite_WydatkiBiezace();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiCalkowite.Narastajaco = cWniosek.PostepFinansowy_WydatkiCalkowite_WydatkiBiezace();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiCrossFinancing = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiCrossFinancing.Kwota = cWniosek.PostepFinansowy_WydatkiCrossFinancing_Biezace();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiCrossFinancing.Narastajaco = cWniosek.PostepFinansowy_WydatkiCrossFinancing_Biezace();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifik = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifik.Kwota = cWniosek.INSTYTUCJE_KWOTA_KWALI;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifik.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_KWALI;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem.Kwota = cWniosek.KWOTA_KWALI;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifikObjeteWnioskiem.Narastajaco = cWniosek.KWOTA_KWALI;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifikPomocPubliczna = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifikPomocPubliczna.Kwota = cWniosek.INSTYTUCJE_9B;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifikPomocPubliczna.Narastajaco = cWniosek.INSTYTUCJE_9B;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji.Kwota = cWniosek.INSTYTUCJE_10C;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiKwalifikPodstawaCertyfikacji.Narastajaco = cWniosek.INSTYTUCJE_10C;

            wniosekPlatnosc.WniosekPlatniczy.Dofinansowanie = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.Dofinansowanie.Kwota = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DO_REFUNDACJI;

            wniosekPlatnosc.WniosekPlatniczy.Dofinansowanie.Narastajaco = cWniosek.INSTYTUCJE_KWOTA_WYDATKOW_DO_REFUNDACJI;

            wniosekPlatnosc.WniosekPlatniczy.DofinansowanieUE = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.DofinansowanieUE.Kwota = cWniosek.INSTYTUCJE_10B;

            wniosekPlatnosc.WniosekPlatniczy.DofinansowanieUE.Narastajaco = cWniosek.INSTYTUCJE_10B;

            wniosekPlatnosc.WniosekPlatniczy.Zaliczka = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.Zaliczka.Kwota = cWniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA;

            // The cumulative advance adds the already settled advances to the current one; for
            // example, 1000 settled plus a current Kwota of 200 gives Narastajaco 1200.
            wniosekPlatnosc.WniosekPlatniczy.Zaliczka.Narastajaco = cWniosek.RozliczenieKwoty_Zaliczka_Ogolem() + wniosekPlatnosc.WniosekPlatniczy.Zaliczka.Kwota;

            wniosekPlatnosc.WniosekPlatniczy.ZaOkresDo = cWniosek.PROJEKT_WNIOSEK_ZA_DO;

            // Both the approval date and the payment date come from INSTYTUCJE_DATA_ZATWIERDZENIA,
            // and DataWyplatySpecified must be true for XmlSerializer to emit DataWyplaty at all.
            wniosekPlatnosc.WniosekPlatniczy.DataZatw = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_ZATWIERDZENIA);

            wniosekPlatnosc.WniosekPlatniczy.DataWyplaty = Convert.ToDateTime(cWniosek.INSTYTUCJE_DATA_ZATWIERDZENIA);

            wniosekPlatnosc.WniosekPlatniczy.DataWyplatySpecified = true;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiNaZakupGruntow = new TPlatnosc();

            // Land purchase, housing and deducted income are exported as zero for both the current
            // and cumulative amount.
            wniosekPlatnosc.WniosekPlatniczy.WydatkiNaZakupGruntow.Kwota = 0;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiNaZakupGruntow.Narastajaco = 0;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiNaMieszk = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiNaMieszk.Kwota = 0;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiNaMieszk.Narastajaco = 0;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiRozlRyczaltPosr = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiRozlRyczaltPosr.Kwota = cWniosek.INSTYTUCJE_KOSZTY_POSREDNIE_RYCZALT;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiRozlRyczaltPosr.Narastajaco = cWniosek.INSTYTUCJE_KOSZTY_POSREDNIE_RYCZALT;

            wniosekPlatnosc.WniosekPlatniczy.WydatkiRozlRyczaltKwotaRycz = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiRozlRyczaltKwotaRycz.Kwota = cWniosek.PostepFinansowy_WydatkiKwotyRyczaltowe_Biezace();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiRozlRyczaltKwotaRycz.Narastajaco = cWniosek.PostepFinansowy_WydatkiKwotyRyczaltowe_Biezace();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiRozlRyczaltStawkaJedn = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiRozlRyczaltStawkaJedn.Kwota = cWniosek.PostepFinansowy_WydatkiStawkiJednostkowe_Biezace();

            wniosekPlatnosc.WniosekPlatniczy.WydatkiRozlRyczaltStawkaJedn.Narastajaco = cWniosek.PostepFinansowy_WydatkiStawkiJednostkowe_Biezace();

            wniosekPlatnosc.WniosekPlatniczy.DochodOdliczony = new TPlatnosc();

            wniosekPlatnosc.WniosekPlatniczy.DochodOdliczony.Kwota = 0;

            wniosekPlatnosc.WniosekPlatniczy.DochodOdliczony.Narastajaco = 0;

            // Zestawienie Dokumentow

            if (cWniosek.ZestawienieDokumentow_Dokumenty_Policz() > 0)
            {
                // The document list is built only when at least one document is counted; otherwise
                // ZestDokPotwWydatki stays null.
                wniosekPlatnosc.ZestDokPotwWydatki = new TZestawienieDokumentow();
                // The array length comes from ZestawienieDokumentow_Dokumenty_Policz, while
                // loopDok fills slots only for items carrying one of the two flags, so that count
                // has to equal the number of flagged items: more flagged items would make SetValue
                // throw and fewer would leave trailing null slots.
                wniosekPlatnosc.ZestDokPotwWydatki.Items = new TZestawienieDokumentowWiersz[cWniosek.ZestawienieDokumentow_Dokumenty_Policz()];

                int loopDok = 0;

                foreach (CZestawienieDokumentowPozycja item in cWniosek.ZestawienieDokumentow)
                {
                    // Items with neither flag set are skipped and take no slot in the array.
                    if (item.FLAGA_ZADANIE_DOKUMENT || item.FLAGA_KOSZTY_POSREDNIE_DOKUMENT)
                    {
                        TZestawienieDokumentowWiersz zestDokWiersz = new TZestawienieDokumentowWiersz();
                        zestDokWiersz.DataWystawienia = Convert.ToDateTime(item.DOKUMENT_DATA_WYSTAWIENIA);

                        // Payment dates are added in two passes, single dates first and ranges
                        // second, so in Lista every single date precedes every range whatever
                        // their order in the source.
                        for (int i = 0; i < item.DataZaplaty.Count; i++)
                        {
                            if (item.DataZaplaty[i].DATA != null)
                            {
                                TZestawienieDokumentowWiersz.DataZaplatyPojedyncza dataZaplatyPojedyncza = new TZestawienieDokumentowWiersz.DataZaplatyPojedyncza((DateTime)item.DataZaplaty[i].DATA);
                                zestDokWiersz.Lista = AddToDataZaplatyList(zestDokWiersz.Lista, dataZaplatyPojedyncza);
                            }
                        }

                        for (int i = 0; i < item.DataZaplaty.Count; i++)
                        {
                            // A range is added only when the entry has no single date and both
                            // ends are set; an entry with only one end set is left out entirely.
                            if (item.DataZaplaty[i].DATA == null && item.DataZaplaty[i].DATA_OD != null && item.DataZaplaty[i].DATA_DO != null)
                            {
                                TZestawienieDokumentowWiersz.DataZaplatyZakres dataZaplatyZakres = new TZestawienieDokumentowWiersz.DataZaplatyZakres((DateTime)item.DataZaplaty[i].DATA_OD, (DateTime)item.DataZaplaty[i].DATA_DO);
                                zestDokWiersz.Lista = AddToDataZaplatyList(zestDokWiersz.Lista, dataZaplatyZakres);
                            }
                        }

                        // Convert.ToDecimal maps a null amount to zero, so missing gross, net, VAT
                        // or eligible amounts are exported as 0.
                        zestDokWiersz.KwotaBrutto = Convert.ToDecimal(item.KWOTA_BRUTTO);

                        zestDokWiersz.KwotaNetto = Convert.ToDecimal(item.KWOTA_NETTO);

                        zestDokWiersz.NazwaTowaruUslugi = item.NAZWA_TOWARU;

                        zestDokWiersz.NrDokumentu = item.NUMER_DOKUMENTU;

                        zestDokWiersz.NrKsiegowy = item.NUMER_INNY;

                        zestDokWiersz.WTymVAT = Convert.ToDecimal(item.KWOTA_VAT);

                        zestDokWiersz.WydatkiKwalifik = Convert.ToDecimal(item.KWOTA_KWAL);

                        wniosekPlatnosc.ZestDokPotwWydatki.Items.SetValue(zestDokWiersz, loopDok);
                        loopDok++;
                    }
                }
            }

            // Harmonogram do KSI
            wniosekPlatnosc.HarmonogramPlatnosci = new THarmonogramPlatnosci();
            // One schedule position is written per HarmonogramDlaKSI entry, in list order, with
            // the year converted to text.
            wniosekPlatnosc.HarmonogramPlatnosci.PozycjaHarmonogramu = new TPozycjaHarmonogramu[cWniosek.HarmonogramDlaKSI.Count];

            int howMuchHarm = 0;
            foreach (CHarmonogramDoKSI item in cWniosek.HarmonogramDlaKSI)
            {
                TPozycjaHarmonogramu poz_harm = new TPozycjaHarmonogramu();
                poz_harm.Kwartal = item.KWARTAL;
                poz_harm.Rok = item.ROK.ToString();
                // Planned eligible spending is sent only when HARMONOGRAM_FLAGA is set; otherwise
                // each position keeps its quarter and year but gets 0.
                if (cWniosek.HARMONOGRAM_FLAGA)
                {
                    poz_harm.PlanWydatkiKwalifik = item.WARTOSC;
                }
                else
                {
                    poz_harm.PlanWydatkiKwalifik = 0;
                }

                wniosekPlatnosc.HarmonogramPlatnosci.PozycjaHarmonogramu.SetValue(poz_harm, howMuchHarm);
                howMuchHarm++;
            }

            // Zrodla finansowania
            wniosekPlatnosc.ZrodlaFinansowania = new TZrodlaFinansowania();
            // Financing sources are laid out as fixed-size arrays with fixed codes at fixed
            // positions: two top-level rows, three national public rows and one row under WTym.
            wniosekPlatnosc.ZrodlaFinansowania.ZrodloFinansowania = new TZrodlaFinansowaniaWiersz[2];

            TZrodlaFinansowaniaWiersz ew, ebi;

            ew = new TZrodlaFinansowaniaWiersz();
            ew.Kod = "SWS";
            // The source row is fetched twice, once for the authorised eligible amount and once
            // for the amount of the settlement period.
            ew.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_KWALIF_AUTOR;
            ew.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_OKRES_ROZLICZENIOWY;
            wniosekPlatnosc.ZrodlaFinansowania.ZrodloFinansowania.SetValue(ew, 0);

            ew = new TZrodlaFinansowaniaWiersz();
            ew.Kod = "PRW";
            ew.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_DajWierszPRW().WARTOSC_KWALIF_AUTOR;
            ew.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_DajWierszPRW().WARTOSC_OKRES_ROZLICZENIOWY;
            wniosekPlatnosc.ZrodlaFinansowania.ZrodloFinansowania.SetValue(ew, 1);

            // KSP
            wniosekPlatnosc.ZrodlaFinansowania.KrajoweSrodkiPubl = new TKrajoweSrodkiPubl();
            wniosekPlatnosc.ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_KSP_WydatkiKwalifikowane();
            wniosekPlatnosc.ZrodlaFinansowania.KrajoweSrodkiPubl.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_KSP_WydatkiOgolem();
            wniosekPlatnosc.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania = new TZrodlaFinansowaniaWiersz[3];

            TZrodlaFinansowaniaWiersz bdp, bjs, iks;

            bdp = new TZrodlaFinansowaniaWiersz();
            bdp.Kod = "BDP";
            bdp.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_BP_WydatkiKwalifikowane();
            bdp.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_BP_WydatkiOgolem();
            wniosekPlatnosc.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(bdp, 0);

            bjs = new TZrodlaFinansowaniaWiersz();
            bjs.Kod = "BJS";
            bjs.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_BJS_WydatkiKwalifikowane();
            bjs.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_BJS_WydatkiOgolem();
            wniosekPlatnosc.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(bjs, 1);

            iks = new TZrodlaFinansowaniaWiersz();
            iks.Kod = "IKS";
            iks.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_IKS_WydatkiKwalifikowane();
            iks.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_IKS_WydatkiOgolem();
            wniosekPlatnosc.ZrodlaFinansowania.KrajoweSrodkiPubl.ZrodloFinansowania.SetValue(iks, 2);

            // Ogolem
            wniosekPlatnosc.ZrodlaFinansowania.Ogolem = new TZrodlaFinansowaniaOgolem();
            wniosekPlatnosc.ZrodlaFinansowania.Ogolem.WydatkiKwalifik = cWniosek.InstytucjeZrodlaFinansowania_OGOLEM_WydatkiKwalifikowane();
            wniosekPlatnosc.ZrodlaFinansowania.Ogolem.WydatkiOgolem = cWniosek.InstytucjeZrodlaFinansowania_OGOLEM_WydatkiOgolem();

            // W tym
            wniosekPlatnosc.ZrodlaFinansowania.WTym = new TZrodlaFinansowaniaWiersz[1];
            ebi = new TZrodlaFinansowaniaWiersz();
            ebi.Kod = "EBI";
            // The single row under WTym is exported with zero amounts.
            ebi.WydatkiKwalifik = 0;
            ebi.WydatkiOgolem = 0;
            wniosekPlatnosc.ZrodlaFinansowania.WTym.SetValue(ebi, 0);

            // The application goes into the slot created at the start, and only then is the whole
            // tree serialized.
            KSIFile.WniosekPlatnosc.SetValue(wniosekPlatnosc, 0);

            // Serialization goes to a side file, so FileName itself is written only by the
            // transformation below.
            string FileNameNew = FileName + ".tmp";

            XmlSerializer serializer = new XmlSerializer(typeof(Dokumenty));

            // The using block closes the writer, which flushes the XML to disk before the
            // transform reads the file.
            using (TextWriter writer = new StreamWriter(FileNameNew))
            {
                serializer.Serialize(writer, KSIFile);
            }

                // The stylesheet text is a resource, so it is first written to a file with a fixed
                // name in the user's temp folder; FileMode.Create overwrites the copy left by an
                // earlier export.
                string path = Path.GetTempPath();

                path += "Xslt_KSI_SimWniosekPlatnosc_v2_0.xslt";
                using (FileStream fss = new FileStream(path, FileMode.Create))
                {
                    // Closing the writer flushes the stylesheet text and closes fss before Load
                    // reads the same path.
                    StreamWriter writer = new StreamWriter(fss);

                    writer.Write(KSI.Xslt_KSI_SimWniosekPlatnosc_v2_0);

                    writer.Close();
                }

                // Load compiles the stylesheet from the temp file, and Transform reads the .tmp
                // file and writes the transformed result to FileName.
                XslCompiledTransform transform = new XslCompiledTransform();
                transform.Load(path);
                transform.Transform(FileNameNew, FileName);

                // Only the serialized temporary file is removed; the stylesheet copy stays in the
                // temp folder.
                if (File.Exists(FileNameNew))
                {
                    File.Delete(FileNameNew);
                }
        }

        /// <summary>
        /// The import historii wskaznikow pokl.
        /// </summary>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        /// <param name="wniosek">
        /// The wniosek.
        /// </param>
        /// <param name="slownikPOKL">
        /// The slownik pokl.
        /// </param>
        /// <returns>
        /// The import historii wskaznikow pokl.
        /// </returns>
        public static bool ImportHistoriiWskaznikowPOKL(string fileName, CWniosek wniosek, DataTable slownikPOKL)
        {
            try
            {
                // All work is delegated to KSI_WskaznikiPOKLImport; any exception from its
                // constructor or its import is shown to the user and turned into false, so callers
                // see only the boolean.
                KSI_WskaznikiPOKLImport wskaznikPOKLImport = new KSI_WskaznikiPOKLImport(fileName, wniosek, slownikPOKL);

                wskaznikPOKLImport.ImportHistoriiWskaznikiPOKL();
            }
            catch (Exception exception)
            {
                MessageBox.Show("Wystapił błąd podczas importu wskaźników POKL. " + exception.Message, "Bład!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The import wskaznik pokl.
        /// </summary>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        /// <param name="cWniosek">
        /// The c wniosek.
        /// </param>
        /// <param name="slownikPOKL">
        /// The slownik pokl.
        /// </param>
        /// <returns>
        /// The import wskaznik pokl.
        /// </returns>
        public static bool ImportWskaznikPOKL(string fileName, CWniosek cWniosek, DataTable slownikPOKL)
        {
            // Loading replaces the indicator and progress lists of cWniosek, but only after the
            // file has parsed, holds exactly one project and matches the contract number; each
            // failure shows a message and returns false with the lists untouched.
            KSI_POKL_v1.Dokumenty wskaznikPoklFile = new KSI_POKL_v1.Dokumenty();

            // The serializer is built from the runtime type of the placeholder object, which is
            // KSI_POKL_v1.Dokumenty; the placeholder itself is replaced by the deserialized
            // result.
            XmlSerializer wskaznikPOKLSerializer = new XmlSerializer(wskaznikPoklFile.GetType());

            using (TextReader reader = new StreamReader(fileName))
            {
                try
                {
                    // DTD processing is prohibited and no resolver is set, so the reader loads no
                    // external entities or documents while parsing.
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;

                    using (XmlReader xmlReader = XmlReader.Create(reader, readerSettings))
                    {
                        wskaznikPoklFile = (KSI_POKL_v1.Dokumenty)wskaznikPOKLSerializer.Deserialize(xmlReader);
                    }
                }
                catch (InvalidOperationException)
                {
                    // XmlSerializer reports malformed or mismatched XML as
                    // InvalidOperationException; other exceptions, such as a missing file raised
                    // by the StreamReader constructor, are not caught here.
                    MessageBox.Show("Nieprawidłowy format pliku wejściowego." + "Plik nie został wczytany", "Bład!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // A file with no project, or with more than one, is rejected.
            if (wskaznikPoklFile.Projekt != null && wskaznikPoklFile.Projekt.Length == 1)
            {
                KSI_POKL_v1.Projekt wniosek = wskaznikPoklFile.Projekt[0];

                // Only the first 13 characters of the file's project number are compared; a
                // 16-character number, for example, is cut to its first 13, while shorter or empty
                // numbers are used whole.
                string cutNumberWithoutWNIOSEKNoN = wniosek.Naglowek.NumerProjektu;
                if (!string.IsNullOrEmpty(wniosek.Naglowek.NumerProjektu) && wniosek.Naglowek.NumerProjektu.Length > 13)
                {
                    cutNumberWithoutWNIOSEKNoN = wniosek.Naglowek.NumerProjektu.Substring(0, 13);
                }

                // The match succeeds when the application's full contract number has at least 13
                // characters and its first 13 equal the cut number, or when the two strings are
                // exactly equal.
                if (((cWniosek.PROJEKT_NUMER_UMOWY_CALOSC.Length >= 13 && cWniosek.PROJEKT_NUMER_UMOWY_CALOSC.Substring(0, 13) == cutNumberWithoutWNIOSEKNoN)
                    || cWniosek.PROJEKT_NUMER_UMOWY_CALOSC == cutNumberWithoutWNIOSEKNoN))
                {
                    // Both lists are cleared before loading, so an import replaces earlier
                    // indicators and progress instead of merging with them.
                    cWniosek.Wskazniki_POKL.Clear();
                    cWniosek.Wskazniki_POKLPostepRzeczowy.Clear();

                    if (wniosek.WskaznikiProjektu != null)
                    {
                        for (int i = 0; i < wniosek.WskaznikiProjektu.Length; i++)
                        {
                            CWskaznikPOKL temp = new CWskaznikPOKL();

                            KSI_POKL_v1.TWskaznikiProjektuWiersz oldWsk = wniosek.WskaznikiProjektu[i];

                            // The indicator code is looked up in slownikPOKL; when a row is found,
                            // code, name and unit come from the dictionary, otherwise only the
                            // base and target values are set and the code stays unset.
                            DataRow rdp = cWniosek.GetWskaznikPOKLByKod(slownikPOKL, oldWsk.Kod);

                            if (rdp != null && rdp["kod"] != null)
                            {
                                temp.Kod = rdp["kod"].ToString();
                                temp.Nazwa = rdp["name"].ToString();
                                temp.JednostkaMiary = rdp["jednostka"].ToString();
                            }

                            temp.WartoscBazowa = oldWsk.WartoscBazowa;
                            temp.WartoscDocelowa = oldWsk.WartoscDocelowa;

                            cWniosek.Wskazniki_POKL.Add(temp);
                        }
                    }

                    if (wniosek.PostepRzeczowy != null)
                    {
                        for (int k = 0; k < wniosek.PostepRzeczowy.Length; k++)
                        {
                            // Wypisz naglowki
                            CWskaznikPOKLPostepRzeczowy tmp = new CWskaznikPOKLPostepRzeczowy();

                            KSI_POKL_v1.ProjektPostepRzeczowy postepRzeczowy = wniosek.PostepRzeczowy[k];

                            // Blocks with no progress rows are skipped entirely, yet k still
                            // advances, so WniosekId keeps the block's 1-based position in the
                            // file and can skip numbers: if block 2 is empty, the next header gets
                            // WniosekId 3.
                            if (postepRzeczowy != null && postepRzeczowy.PostepDlaWniosku != null && postepRzeczowy.PostepDlaWniosku.Length >= 1)
                            {
                                // The header's application number comes from the block's first row
                                // and is split at position 24: a 26-character number gives a
                                // 24-character Part1 and a 2-character Part2, a 24- or
                                // 25-character number gives Part1 only, and anything shorter sets
                                // neither.
                                if (postepRzeczowy.PostepDlaWniosku[0].WniosekPlatniczy.Length >= 24)
                                {
                                    tmp.NumerWnioskuPart1 = postepRzeczowy.PostepDlaWniosku[0].WniosekPlatniczy.Substring(0, 24);
                                }

                                if (postepRzeczowy.PostepDlaWniosku[0].WniosekPlatniczy.Length == 26)
                                {
                                    tmp.NumerWnioskuPart2 = postepRzeczowy.PostepDlaWniosku[0].WniosekPlatniczy.Substring(24, 2);
                                }

                                tmp.WniosekId = k + 1;
                                tmp.IsHeader = true;

                                // The header is added before its rows, giving the layout that
                                // EksportWskaznikowPOKL and SprawdzZgodnoscTabel read back: each
                                // header followed by its own rows.
                                cWniosek.Wskazniki_POKLPostepRzeczowy.Add(tmp);

                                for (int j = 0; j < postepRzeczowy.PostepDlaWniosku.Length; j++)
                                {
                                    tmp = new CWskaznikPOKLPostepRzeczowy();

                                    KSI_POKL_v1.TPostepWiersz oldPostepRzeczowy = postepRzeczowy.PostepDlaWniosku[j];

                                    tmp.IsHeader = false;
                                    tmp.WniosekId = k + 1;
                                    tmp.Kod = oldPostepRzeczowy.Kod;
                                    tmp.WartoscOsiagnieta = oldPostepRzeczowy.Wartosc;

                                    // Name and unit are filled from slownikPOKL only when the code
                                    // is known there; code and achieved value are copied from the
                                    // file in every case.
                                    DataRow rdp = cWniosek.GetWskaznikPOKLByKod(slownikPOKL, oldPostepRzeczowy.Kod);

                                    if (rdp != null)
                                    {
                                        tmp.Nazwa = rdp["name"].ToString();
                                        tmp.JednostkaMiary = rdp["jednostka"].ToString();
                                    }

                                    cWniosek.Wskazniki_POKLPostepRzeczowy.Add(tmp);
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Wystąpiła niezgodność działania wskaźników POKL z aktualnie wybranym działaniem wniosku. " + "Plik nie został wczytany", "Bład!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Plik nie zawiera wskaźników POKL jednego projektu. " + "Plik nie został wczytany", "Bład!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The export wskaznikow pokl.
        /// </summary>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        /// <param name="cWniosek">
        /// The c wniosek.
        /// </param>
        public static void EksportWskaznikowPOKL(string fileName, CWniosek cWniosek)
        {
            // The thread's culture is captured here and put back on the thread after the file is
            // written.
            CultureInfo tempCulture = Thread.CurrentThread.CurrentCulture;

            KSI_POKL_v1.Dokumenty wskaznikPOKLFile = new KSI_POKL_v1.Dokumenty();

            wskaznikPOKLFile.dataUtworzenia = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            wskaznikPOKLFile.idSystemuLokalnego = "LSI.0011";

            KSI_POKL_v1.Projekt wniosek = new KSI_POKL_v1.Projekt();

            // Indicators are copied in list order; a null base or target value leaves the
            // serialized field at its default value.
            int wskaznikiProjektu = cWniosek.Wskazniki_POKL.Count;

            KSI_POKL_v1.TWskaznikiProjektuWiersz[] tab = new KSI_POKL_v1.TWskaznikiProjektuWiersz[wskaznikiProjektu];
            // This counter first indexes the indicator array and is later reset to -1 to index the
            // progress blocks.
            int wskaznikPostepRzeczowyCounter = 0;
            foreach (CWskaznikPOKL item in cWniosek.Wskazniki_POKL)
            {
                KSI_POKL_v1.TWskaznikiProjektuWiersz temp = new KSI_POKL_v1.TWskaznikiProjektuWiersz();

                temp.Kod = item.Kod;
                if (item.WartoscBazowa != null)
                {
                    temp.WartoscBazowa = item.WartoscBazowa.Value;
                }

                if (item.WartoscDocelowa != null)
                {
                    temp.WartoscDocelowa = item.WartoscDocelowa.Value;
                }

                tab[wskaznikPostepRzeczowyCounter] = temp;
                wskaznikPostepRzeczowyCounter++;
            }

            wniosek.WskaznikiProjektu = tab;

            // wyjsciowe bloki
            int headerCounter = 0;
            // Headers are counted first so that the progress block array can be sized before it is
            // filled.
            foreach (CWskaznikPOKLPostepRzeczowy item in cWniosek.Wskazniki_POKLPostepRzeczowy)
            {
                if (item.IsHeader)
                {
                    headerCounter++;
                }
            }

            KSI_POKL_v1.ProjektPostepRzeczowy[] postepRzeczowy = new KSI_POKL_v1.ProjektPostepRzeczowy[headerCounter];
            // A value of -1 means no header has been seen yet; each header closes the previous
            // block by storing its collected rows, then starts a new block and remembers its
            // application number for the rows that follow. Example: header, row, row, header, row
            // gives two blocks with two rows and one row.
            wskaznikPostepRzeczowyCounter = -1;
            string tempNumerWniosku = string.Empty;
            // Rows that appear before the first header go into this initial list, which the first
            // header replaces, so they are not exported.
            List<KSI_POKL_v1.TPostepWiersz> tempList = new List<KSI_POKL_v1.TPostepWiersz>();
            foreach (CWskaznikPOKLPostepRzeczowy item in cWniosek.Wskazniki_POKLPostepRzeczowy)
            {
                if (item.IsHeader)
                {
                    if (wskaznikPostepRzeczowyCounter != -1)
                    {
                        postepRzeczowy[wskaznikPostepRzeczowyCounter].PostepDlaWniosku = tempList.ToArray();
                    }

                    wskaznikPostepRzeczowyCounter++;
                    postepRzeczowy[wskaznikPostepRzeczowyCounter] = new KSI_POKL_v1.ProjektPostepRzeczowy();
                    tempList = new List<KSI_POKL_v1.TPostepWiersz>();
                    tempNumerWniosku = item.NumerWniosku;
                }
                else
                {
                    KSI_POKL_v1.TPostepWiersz temp = new KSI_POKL_v1.TPostepWiersz();

                    temp.Kod = item.Kod;
                    // A missing achieved value is written as 0.
                    temp.Wartosc = item.WartoscOsiagnieta.HasValue ? item.WartoscOsiagnieta.Value : 0;
                    temp.WniosekPlatniczy = tempNumerWniosku;

                    tempList.Add(temp);
                }
            }

            // The last block has no following header to close it, so its rows are stored here;
            // with no headers at all nothing is stored and the block array stays empty.
            if (wskaznikPostepRzeczowyCounter != -1)
            {
                postepRzeczowy[wskaznikPostepRzeczowyCounter].PostepDlaWniosku = tempList.ToArray();
            }

            KSI_POKL_v1.TNaglowek naglowek = new KSI_POKL_v1.TNaglowek();

            naglowek.TypDokumentu = "WSPOKL";
            naglowek.WariantTypuDokumentu = 1;
            // The project number and the local project id both receive the full contract number
            // through one chained assignment.
            naglowek.NumerProjektu = naglowek.LokalnyIdProjektu = cWniosek.PROJEKT_NUMER_UMOWY_CALOSC;

            wniosek.Naglowek = naglowek;

            wniosek.PostepRzeczowy = postepRzeczowy;
            wskaznikPOKLFile.Projekt = new KSI_POKL_v1.Projekt[1];
            wskaznikPOKLFile.Projekt[0] = wniosek;

            XmlSerializer serializer = new XmlSerializer(typeof(KSI_POKL_v1.Dokumenty));

            // The StreamWriter creates or overwrites fileName, and the using block flushes and
            // closes it.
            using (TextWriter writer = new StreamWriter(fileName))
            {
                serializer.Serialize(writer, wskaznikPOKLFile);
            }

            Thread.CurrentThread.CurrentCulture = tempCulture;
        }

        /// <summary>
        /// The sprawdz poprawnosc wskaznikow.
        /// </summary>
        /// <param name="bledy">
        /// The bledy.
        /// </param>
        /// <param name="ostrzezenia">
        /// The ostrzezenia.
        /// </param>
        /// <param name="cWniosek">
        /// The c wniosek.
        /// </param>
        /// <param name="typeOfForm">
        /// The type of form.
        /// </param>
        /// <param name="wskaznikiPOKL">
        /// The wskazniki pokl.
        /// </param>
        public static void SprawdzPoprawnoscWskaznikow(
            ref List<CError> bledy, 
            ref List<CError> ostrzezenia, 
            CWniosek cWniosek, 
            Type typeOfForm, 
            CSlownik wskaznikiPOKL)
        {
            // Each error carries the name of the form control it belongs to, a short text for that
            // control and a longer text with a section prefix; nothing is added to ostrzezenia
            // directly here, it is only passed on to the further checks.
            if (cWniosek.INSTYTUCJE_DATA_WPLYWU == null)
            {
                bledy.Add(new CError("nullableDateTimePicker1", "Brak daty wpływu wniosku ", "INSTYTUCJE POŚREDNICZĄCE: Brak daty wpływu wniosku ", typeOfForm));
            }

            if (cWniosek.INSTYTUCJE_DATA_ZATWIERDZENIA == null)
            {
                bledy.Add(new CError("nullableDateTimePicker2", "Brak daty zatwierdzenia", "INSTYTUCJE POŚREDNICZĄCE: Brak daty zatwierdzenia", typeOfForm));
            }

            if (string.IsNullOrEmpty(cWniosek.INSTYTUCJE_NUMER_WNIOSKU))
            {
                bledy.Add(new CError("maskedTextBoxNUM_NR", "Brak numeru wniosku", "INSTYTUCJE POŚREDNICZĄCE: Brak numeru wniosku", typeOfForm));
            }
            else if (cWniosek.INSTYTUCJE_NUMER_WNIOSKU.Length < 26)
            {
                // A number shorter than 26 characters is reported as incomplete; 26 is also the
                // length at which ImportWskaznikPOKL splits numbers and that SprawdzZgodnoscTabel
                // requires for headers.
                bledy.Add(new CError("maskedTextBoxNUM_NR", "Niepełny numer wniosku", "INSTYTUCJE POŚREDNICZĄCE: Niepełny numer wniosku", typeOfForm));
            }

            if (string.IsNullOrEmpty(cWniosek.BENEFICJENT_NIP))
            {
                bledy.Add(new CError("textBoxNIP", "Brak numeru NIP", "INSTYTUCJE POŚREDNICZĄCE: Brak numeru NIP", typeOfForm));
            }
            else if (!Utils.CheckNip(cWniosek.BENEFICJENT_NIP, cWniosek.BENEFICJENT_NIP_PL))
            {
                var bladNip = new CError();
                bladNip.ControlName = "textBoxNIP";
                if (cWniosek.BENEFICJENT_NIP_PL)
                {
                    bladNip.ErrorDescriptionForCTRL = "błędny NIP beneficjenta - niezgodny z formatem (XXXXXXXXXX)";
                    bladNip.ErrorDecription = "INSTYTUCJE POŚREDNICZĄCE: Błędny NIP - niezgodny z formatem (XXXXXXXXXX)";
                }
                else
                {
                    bladNip.ErrorDescriptionForCTRL = "błędny NIP beneficjenta - niezgodny z formatem (XXXXXXXXXXXXXXXXXXXXXXXXX)";
                    bladNip.ErrorDecription = "INSTYTUCJE POŚREDNICZĄCE: Błędny NIP - niezgodny z formatem (XXXXXXXXXXXXXXXXXXXXXXXXX)";
                }

                bladNip.TypeForm = typeOfForm;
                bledy.Add(bladNip);
            }

            if (string.IsNullOrEmpty(cWniosek.INSTYTUCJE_INSTYTUCJA))
            {
                bledy.Add(new CError("comboBoxInstutucja", "Nie wybrano instytucji zatwierdzjącej wniosek", "INSTYTUCJE POŚREDNICZĄCE: Nie wybrano instytucji zatwierdzającej wniosek", typeOfForm));
            }

            // The table consistency check runs before the three indicator checks on CWniosek, and
            // all four append to the same lists.
            SprawdzZgodnoscTabel(ref bledy, ref ostrzezenia, cWniosek, typeOfForm);

            cWniosek.SprawdzWskaznikiPOKL(ref bledy, ref ostrzezenia, typeOfForm);

            cWniosek.SprawdzWskaznikiPOKLPostepRzeczowy(ref bledy, ref ostrzezenia, typeOfForm, wskaznikiPOKL);

            cWniosek.SprawdzWskaznikiPOKLPostepRzeczowyWartoscOsiagineta(ref bledy, ref ostrzezenia, typeOfForm);
        }

        /// <summary>
        /// The sprawdz zgodnose tabel.
        /// </summary>
        /// <param name="bledy">
        /// The bledy.
        /// </param>
        /// <param name="ostrzezenia">
        /// The ostrzezenia.
        /// </param>
        /// <param name="cWniosek">
        /// The c wniosek.
        /// </param>
        /// <param name="typeOfForm">
        /// The type of form.
        /// </param>
        public static void SprawdzZgodnoscTabel(ref List<CError> bledy, ref List<CError> ostrzezenia, CWniosek cWniosek, Type typeOfForm)
        {
            // The flat progress list is walked once with per-block state: wniosekId and
            // howMuchsInHeader hold the current header's id and its rows counted so far,
            // isHeaderErrorFound limits order errors to one per block, and the last two track the
            // final-payment header and the highest second number part.
            int wniosekId = -1;
            int howMuchsInHeader = -1;
            bool isHeaderErrorFound = false;
            int howMuchWskazInWskazProj = cWniosek.Wskazniki_POKL.Count;
            int wnioskOPlatnoscKoncowa = -1;
            int maxKolejnyWniosekId = -1;

            // Messages take a section prefix in {0} and the application's Lp in {1}; each error
            // uses an empty prefix for the control text and the section prefix for the full
            // description.
            string error1 = "{0} Niezgodność ilości wskaźników w tabelach 'Informacja o wskaźnikach w projekcie' i 'Informacja o postępie rzeczowym' (Wniosek Lp: {1} )";
            string error2 = "{0} Niezgodność kolejności wskaźników w tabelach Informacja o wskaźnikach w projekcie i Informacja o postępie rzeczowym (Wniosek Lp: {1})";
            string error3 = "{0} Nieprawidłowy numer wniosku (Wniosek Lp: {1} )";

            CWskaznikPOKLPostepRzeczowy imPrevious = null;

            foreach (CWskaznikPOKLPostepRzeczowy item in cWniosek.Wskazniki_POKLPostepRzeczowy)
            {
                if (item.IsHeader)
                {
                    // When a new header starts, the previous block's row count is compared with
                    // the number of project indicators, and the error cites the WniosekId of the
                    // item just before this header. Example: with 3 indicators, a block of 2 rows
                    // is reported when the next header is reached.
                    if (howMuchsInHeader != -1 && howMuchsInHeader != howMuchWskazInWskazProj)
                    {
                        bledy.Add(new CError("lblErrorPost", string.Format(error1, string.Empty, imPrevious.WniosekId), string.Format(error1, "INSTYTUCJE POŚREDNICZĄCE: ", imPrevious.WniosekId), typeOfForm));
                    }

                    // A header's application number must be exactly 26 characters long.
                    if (item.NumerWniosku.Length != 26)
                    {
                        bledy.Add(new CError("lblErrorPost", string.Format(error3, string.Empty, item.WniosekId), string.Format(error3, "INSTYTUCJE POŚREDNICZĄCE: ", item.WniosekId), typeOfForm));
                    }

                    wniosekId = item.WniosekId;
                    howMuchsInHeader = 0;
                    isHeaderErrorFound = false;

                    int tempGetNrWnioskuInt = -1;
                    // Part2 values that parse as integers feed the running maximum; a blank or
                    // non-numeric Part2 is ignored.
                    if (int.TryParse(item.NumerWnioskuPart2, out tempGetNrWnioskuInt) && tempGetNrWnioskuInt > maxKolejnyWniosekId)
                    {
                        maxKolejnyWniosekId = tempGetNrWnioskuInt;
                    }
                    
                    // If several headers are marked as final payment, the last one counts, because
                    // each overwrites the stored index.
                    if (item.WniosekOPlatnoscKoncowa)
                    {
                        wnioskOPlatnoscKoncowa = cWniosek.Wskazniki_POKLPostepRzeczowy.IndexOf(item);
                    }
                }
                else
                {
                    // The n-th row of a block is compared by name with the n-th project indicator;
                    // the comparison stops once howMuchsInHeader reaches the indicator count, rows
                    // without a name are not compared, and after the first mismatch the rest of
                    // the block is skipped.
                    if (!isHeaderErrorFound && howMuchsInHeader < cWniosek.Wskazniki_POKL.Count && cWniosek.Wskazniki_POKL[howMuchsInHeader] != null &&
                        item.Nazwa != null && item.Nazwa != cWniosek.Wskazniki_POKL[howMuchsInHeader].Nazwa)
                    {
                        bledy.Add(new CError("lblErrorPost", string.Format(error2, string.Empty, item.WniosekId), string.Format(error2, "INSTYTUCJE POŚREDNICZĄCE: ", item.WniosekId), typeOfForm));
                        isHeaderErrorFound = true;
                    }

                    // A row counts toward the block only when its WniosekId matches the current
                    // header's id.
                    if (wniosekId == item.WniosekId)
                    {
                        howMuchsInHeader++;
                    }
                }

                imPrevious = item;
            }

            // The last block is checked here, because no following header triggers its comparison.
            if (howMuchsInHeader != -1 && howMuchsInHeader != howMuchWskazInWskazProj && imPrevious != null)
            {
                bledy.Add(new CError("lblErrorPost", string.Format(error1, string.Empty, imPrevious.WniosekId), string.Format(error1, "INSTYTUCJE POŚREDNICZĄCE: ", imPrevious.WniosekId), typeOfForm));
            }

            // The final-payment application must carry the highest second number part: a final
            // Part2 of "03" with another header at "05" gives 3 < 5 and an error, while a final
            // "05" passes. If the final header's Part2 does not parse, no error is added.
            if (wnioskOPlatnoscKoncowa != -1)
            {
                int numerKoncowego;
                if (int.TryParse(cWniosek.Wskazniki_POKLPostepRzeczowy[wnioskOPlatnoscKoncowa].NumerWnioskuPart2, out numerKoncowego) && numerKoncowego < maxKolejnyWniosekId)
                {
                    bledy.Add(new CError("lblErrorPost", "Ostatni wniosek w zestawieniu powinien stanowić wniosek o płatność końcową", "INSTYTUCJE POŚREDNICZĄCE:  Ostatni wniosek w zestawieniu powinien stanowić wniosek o płatność końcową", typeOfForm));
                }
            }
        }

        /// <summary>
        /// The add to data zaplaty list.
        /// </summary>
        /// <param name="p">
        /// The p.
        /// </param>
        /// <param name="x">
        /// The x.
        /// </param>
        /// <returns>
        /// The get to data zaplaty list.
        /// </returns>
        public static TZestawienieDokumentowWiersz.DataZaplatyBazowa[] AddToDataZaplatyList(TZestawienieDokumentowWiersz.DataZaplatyBazowa[] p, TZestawienieDokumentowWiersz.DataZaplatyBazowa x)
        {
            // Returns a new array one element longer, with p's elements copied in order and x
            // last; a null p counts as empty, so the first call yields a one-element array. p
            // itself is not changed, so callers must assign the result back, as EksportDoKSI does,
            // and each call copies the whole array.
            TZestawienieDokumentowWiersz.DataZaplatyBazowa[] lo = null;
            int length = 0;
            if (p == null)
            {
                length = 1;
            }
            else
            {
                length = p.Length + 1;
            }

            lo = new TZestawienieDokumentowWiersz.DataZaplatyBazowa[length];
            int licz = 0;

            for (int i = 0; i < length - 1; i++)
            {
                lo[licz] = p[i];
                licz++;
            }

            lo[licz] = x;

            return lo;
        }
        #endregion
    }
}
