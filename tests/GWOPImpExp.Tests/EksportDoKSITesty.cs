/*
 * Checks the KSI payment-application XML written by KSIController.EksportDoKSI: header
 * identifiers, payment amounts, documents with single or ranged payment dates, the schedule and
 * the grouped financing sources. It also checks how IdInstytucji depends on priority and
 * institution together. Wniosek fills the fields the header needs on top of the GWA application,
 * and Eksportuj runs the export and returns the WniosekPlatnosc element under the root.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using GWOPObj;
using Xunit;

namespace GWOPImpExp.Tests
{
    public class EksportDoKSITesty : Wspolne
    {
        /// <summary>
        /// Contract number parts come separately. With nrAneksu "01" the first test expects
        /// NumerUmowyDec ending in -00 and NumerAneksuZmiany ending in -01; with "00" no
        /// NumerAneksuZmiany element is written.
        /// </summary>
        private static CWniosek Wniosek(string priorytet, string instytucja, string nrAneksu)
        {
            CWniosek wniosek = WniosekZGWA();
            wniosek.PROJEKT_PRIORYTET = priorytet;
            wniosek.INSTYTUCJE_INSTYTUCJA = instytucja;
            wniosek.PROJEKT_NUMER_UMOWY_IDWP = "POKL.06.01.01";
            wniosek.PROJEKT_NUMER_UMOWY_REG = "24";
            wniosek.PROJEKT_NUMER_UMOWY_NRK = "123";
            wniosek.PROJEKT_NUMER_UMOWY_ROK = "11";
            wniosek.PROJEKT_NUMER_UMOWY_NR = nrAneksu;
            wniosek.INSTYTUCJE_NUMER_WNIOSKU = "POKL.06.01.01-24-123/11-03";
            wniosek.INSTYTUCJE_DATA_WPLYWU = new DateTime(2011, 7, 8);
            wniosek.INSTYTUCJE_DATA_ZATWIERDZENIA = new DateTime(2011, 7, 29);
            wniosek.BENEFICJENT_NIP = "6340123456";
            return wniosek;
        }

        private XElement Eksportuj(CWniosek wniosek)
        {
            string plik = PlikTymczasowy(".xml");
            // W katalogu tymczasowym leży XSLT z wcześniejszej wersji (bez przenoszenia dat zapłaty): eksport ma użyć XSLT z GWOPResources.
            File.WriteAllText(Path.Combine(Path.GetTempPath(), "Xslt_KSI_SimWniosekPlatnosc_v2_0.xslt"),
                "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:template match=\"@*|node()\"><xsl:copy><xsl:apply-templates select=\"@*|node()\" /></xsl:copy></xsl:template></xsl:stylesheet>");
            // The identity XSLT written just above would leave DataZaplatyPojedyncza and
            // DataZaplatyZakres in place. The assertion that none remain therefore only passes
            // when the export uses the GWOPResources stylesheet, which unwraps them.
            KSIController.EksportDoKSI(plik, wniosek, Slowniki());
            return XDocument.Load(plik).Root.Element("WniosekPlatnosc");
        }

        /// <summary>
        /// The explicit XElement-to-decimal conversion parses the text as an XML decimal with a dot
        /// separator. If the element is missing it throws ArgumentNullException, so an absent
        /// element fails the test.
        /// </summary>
        private static decimal Kwota(XElement element, string nazwa)
        {
            return (decimal)element.Element(nazwa);
        }

        [Fact]
        public void Eksport_PlikZawieraToCoWniosek()
        {
            CWniosek wniosek = Wniosek("VI Rynek pracy otwarty dla wszystkich", "Urząd Marszałkowski Województwa Śląskiego", "01");
            wniosek.PLATNOSC_KONCOWA_2_XML = true;
            wniosek.PROJEKT_WNIOSEK_ZA_DO = new DateTime(2011, 6, 30);
            wniosek.INSTYTUCJE_10B = 850.50m;
            wniosek.INSTYTUCJE_KWOTA_PLATNOSC_ZALICZKOWA = 5000m;
            // Two tranches of 20000 and 10000 plus the 5000 advance payment give the expected
            // cumulative Zaliczka/Narastajaco of 35000, while Zaliczka/Kwota is the 5000 alone.
            wniosek.RozliczenieKwoty.Add(new CRozliczenieKwotyPozycja { KWOTA_ZALICZKI = 20000m });
            wniosek.RozliczenieKwoty.Add(new CRozliczenieKwotyPozycja { KWOTA_ZALICZKI = 10000m });
            wniosek.DajWierszPostepFinansowy_KosztyOgolem().WYDATKI_BIEZACE = 1400m;
            wniosek.DajWierszPostepFinansowy_Cross().WYDATKI_BIEZACE = 300m;
            // The SW qualified value 850.50 also becomes DofinansowanieUE. BP 100, BJS 20 and IKS
            // 3 are grouped as national public funds totalling 123.
            wniosek.InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_KWALIF_AUTOR = 850.50m;
            wniosek.InstytucjeZrodlaFinansowania_DajWierszSW().WARTOSC_OKRES_ROZLICZENIOWY = 900m;
            wniosek.InstytucjeZrodlaFinansowania.Find(z => z.KOD == "BP").WARTOSC_KWALIF_AUTOR = 100m;
            wniosek.InstytucjeZrodlaFinansowania.Find(z => z.KOD == "BJS").WARTOSC_KWALIF_AUTOR = 20m;
            wniosek.InstytucjeZrodlaFinansowania.Find(z => z.KOD == "IKS").WARTOSC_KWALIF_AUTOR = 3m;
            // Total qualified expenditure is expected as 850.50 + 123 + 0.5 = 974; WydatkiOgolem
            // is 900, the only non-zero settlement-period value set.
            wniosek.InstytucjeZrodlaFinansowania_DajWierszPRW().WARTOSC_KWALIF_AUTOR = 0.5m;
            wniosek.HARMONOGRAM_FLAGA = true;
            wniosek.HarmonogramDlaKSI.Add(new CHarmonogramDoKSI { KWARTAL = 3, ROK = 2011, WARTOSC = 60000m });
            // One document under the first task row with a single payment date, and one under the
            // indirect-costs row (index 4) with a date range.
            CZestawienieDokumentowPozycja jedna = wniosek.DodajDokumentDoZestawienia(wniosek.ZestawienieDokumentow[0]);
            jedna.NUMER_DOKUMENTU = "FV 1/2011";
            jedna.DOKUMENT_DATA_WYSTAWIENIA = new DateTime(2011, 3, 10);
            jedna.DATA_ZAPLATY_TEKST_2_XLS = "15.03.2011";
            jedna.KWOTA_BRUTTO = 1230m;
            CZestawienieDokumentowPozycja zakres = wniosek.DodajDokumentDoKosztowPosrednich(wniosek.ZestawienieDokumentow[4]);
            zakres.NUMER_DOKUMENTU = "FV 2/2011";
            zakres.DATA_ZAPLATY_TEKST_2_XLS = "01.05.2011 - 31.05.2011";

            XElement ksi = Eksportuj(wniosek);

            XElement naglowek = ksi.Element("Naglowek");
            // IdInstytucji follows from priority VI and the given institution; the beneficiary
            // name and NIP come from the GWA application and the NIP set in Wniosek.
            Assert.Equal(new[] { "POKL.06.01.01-24-123/11-00", "POKL.06.01.01-24-123/11-01", "POKL.06.01.01-24-123/11-03", "POKL.IP.24", "Fundacja Rozwoju Kompetencji", "6340123456" },
                new[] { "NumerUmowyDec", "NumerAneksuZmiany", "NumerWnioskuPlatn", "IdInstytucji", "NazwaBeneficjenta", "NIPBeneficjenta" }.Select(n => (string)naglowek.Element(n)));
            XElement platniczy = ksi.Element("WniosekPlatniczy");
            Assert.Equal("T", (string)platniczy.Element("PlatnoscKoncowa"));
            Assert.Equal("2011-06-30", (string)platniczy.Element("ZaOkresDo"));
            Assert.Equal(new[] { 1400m, 300m, 850.50m, 5000m, 35000m },
                new[] { Kwota(platniczy.Element("WydatkiCalkowite"), "Kwota"), Kwota(platniczy.Element("WydatkiCrossFinancing"), "Kwota"), Kwota(platniczy.Element("DofinansowanieUE"), "Kwota"),
                        Kwota(platniczy.Element("Zaliczka"), "Kwota"), Kwota(platniczy.Element("Zaliczka"), "Narastajaco") });

            XElement[] dokumenty = ksi.Element("ZestDokPotwWydatki").Elements("DokumentPotwWydatki").ToArray();
            Assert.Equal(2, dokumenty.Length);
            // Dates must appear in yyyy-MM-dd form and the gross amount 1230 without decimals.
            Assert.Equal(new[] { "FV 1/2011", "2011-03-10", "2011-03-15", "1230" }, new[] { "NrDokumentu", "DataWystawienia", "DataZaplaty", "KwotaBrutto" }.Select(n => (string)dokumenty[0].Element(n)));
            // The ranged document carries DataZaplatyOd and DataZaplatyDo directly under
            // DokumentPotwWydatki, with no wrapper element.
            Assert.Equal(new[] { "2011-05-01", "2011-05-31" }, new[] { (string)dokumenty[1].Element("DataZaplatyOd"), (string)dokumenty[1].Element("DataZaplatyDo") });
            Assert.Empty(ksi.Descendants("DataZaplatyPojedyncza").Concat(ksi.Descendants("DataZaplatyZakres")));

            XElement harmonogram = ksi.Element("HarmonogramPlatnosci").Element("PozycjaHarmonogramu");
            Assert.Equal(new[] { "2011", "3", "60000" }, new[] { "Rok", "Kwartal", "PlanWydatkiKwalifik" }.Select(n => (string)harmonogram.Element(n)));

            XElement zrodla = ksi.Element("ZrodlaFinansowania");
            // SW is exported with code SWS and, below, BP with code BDP; the other codes keep
            // their names.
            Assert.Equal(new[] { "SWS:850.50", "PRW:0.5" }, zrodla.Elements("ZrodloFinansowania").Select(z => z.Element("Kod").Value + ":" + z.Element("WydatkiKwalifik").Value));
            Assert.Equal(new[] { "BDP:100", "BJS:20", "IKS:3" }, zrodla.Element("KrajoweSrodkiPubl").Elements("ZrodloFinansowania").Select(z => z.Element("Kod").Value + ":" + z.Element("WydatkiKwalifik").Value));
            Assert.Equal(123m, Kwota(zrodla.Element("KrajoweSrodkiPubl"), "WydatkiKwalifik"));
            Assert.Equal(974m, Kwota(zrodla.Element("Ogolem"), "WydatkiKwalifik"));
            Assert.Equal(900m, Kwota(zrodla.Element("Ogolem"), "WydatkiOgolem"));
        }

        [Theory]
        [InlineData("I Zatrudnienie i integracja społeczna", "Ministerstwo Pracy i Polityki Społecznej", "POKL.IP.MPIPS")]
        [InlineData("I Zatrudnienie i integracja społeczna", "Urząd Marszałkowski Województwa Śląskiego", "")]
        [InlineData("X Pomoc techniczna", "Urząd Marszałkowski Województwa Śląskiego", "POKL.IP.24")]
        [InlineData("Priorytet spoza słownika", "Ministerstwo Pracy i Polityki Społecznej", "")]
        public void IdInstytucji_WedlugPriorytetu(string priorytet, string instytucja, string idInstytucji)
        {
            XElement naglowek = Eksportuj(Wniosek(priorytet, instytucja, "00")).Element("Naglowek");

            Assert.Equal(idInstytucji, (string)naglowek.Element("IdInstytucji"));
            // Annex number "00" means no annex element at all.
            Assert.Null(naglowek.Element("NumerAneksuZmiany"));
        }
    }
}
