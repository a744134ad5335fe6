/*
 * Tests POKL indicators: import into Wskazniki_POKL and the block list
 * Wskazniki_POKLPostepRzeczowy, and re-export that must match the source's Projekt element. It
 * also tests history import that appends further blocks, and the checks in
 * SprawdzPoprawnoscWskaznikow. Each validation case starts from WniosekZWskaznikami, applies one
 * named change from Zmiany, and expects exactly one error, one warning or neither.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

using GWOPObj;
using OMErrorHelper;
using Xunit;

namespace GWOPImpExp.Tests
{
    public class WskaznikiPOKLTesty : Wspolne
    {
        /// <summary>
        /// Index-based changes act on the eight imported entries, with a block header at 4.
        /// Removing entry 7 shortens the second block, and reversing two entries from 5 swaps two
        /// indicators. Flagging header 0 as final makes a non-last block final, and 121 at entry 5
        /// exceeds the target of 6.1.1.1.
        /// </summary>
        private static readonly Dictionary<string, Action<CWniosek>> Zmiany = new Dictionary<string, Action<CWniosek>>
        {
            { "brak zmian", w => { } },
            { "brak daty wpływu", w => w.INSTYTUCJE_DATA_WPLYWU = null },
            { "krótki numer wniosku", w => w.INSTYTUCJE_NUMER_WNIOSKU = "POKL.06.01.01-24-123/11" },
            { "zły NIP", w => w.BENEFICJENT_NIP = "634-012-34-56" },
            { "zły NIP zagraniczny", w => { w.BENEFICJENT_NIP_PL = false; w.BENEFICJENT_NIP = "DE12345678901234567890123456"; } },
            { "blok bez wskaźnika", w => w.Wskazniki_POKLPostepRzeczowy.RemoveAt(7) },
            { "blok w innej kolejności", w => w.Wskazniki_POKLPostepRzeczowy.Reverse(5, 2) },
            { "krótki numer w bloku", w => w.Wskazniki_POKLPostepRzeczowy[4].NumerWnioskuPart2 = "2" },
            { "kod spoza słownika", w => w.Wskazniki_POKLPostepRzeczowy[6].Kod = "9.9.9.9" },
            { "brak wartości osiągniętej", w => w.Wskazniki_POKLPostepRzeczowy[2].WartoscOsiagnieta = null },
            { "brak wartości docelowej", w => w.Wskazniki_POKL[0].WartoscDocelowa = null },
            { "końcowy nie ostatni", w => w.Wskazniki_POKLPostepRzeczowy[0].WniosekOPlatnoscKoncowa = true },
            { "przekroczona wartość docelowa", w => w.Wskazniki_POKLPostepRzeczowy[5].WartoscOsiagnieta = 121m },
        };

        /// <summary>
        /// Every field the checks read is set validly here, so the "brak zmian" case must yield no
        /// error and no warning; the import itself must report true.
        /// </summary>
        private static CWniosek WniosekZWskaznikami()
        {
            CWniosek wniosek = WniosekZGWA();
            wniosek.PROJEKT_NUMER_UMOWY_IDWP = "POKL.06.01.01";
            wniosek.PROJEKT_NUMER_UMOWY_REG = "24";
            wniosek.PROJEKT_NUMER_UMOWY_NRK = "123";
            wniosek.PROJEKT_NUMER_UMOWY_ROK = "11";
            wniosek.PROJEKT_NUMER_UMOWY_NR = "00";
            wniosek.INSTYTUCJE_NUMER_WNIOSKU = "POKL.06.01.01-24-123/11-03";
            wniosek.INSTYTUCJE_INSTYTUCJA = "Urząd Marszałkowski Województwa Śląskiego";
            wniosek.INSTYTUCJE_DATA_WPLYWU = new DateTime(2011, 7, 8);
            wniosek.INSTYTUCJE_DATA_ZATWIERDZENIA = new DateTime(2011, 7, 29);
            wniosek.BENEFICJENT_NIP = "6340123456";
            wniosek.BENEFICJENT_NIP_PL = true;
            Assert.True(KSIController.ImportWskaznikPOKL(Dane("wskazniki_pokl.xml"), wniosek, SlownikPOKL()));
            return wniosek;
        }

        [Fact]
        public void ImportIEksport_DajaTeSameWskaznikiIBloki()
        {
            CWniosek wniosek = WniosekZWskaznikami();
            string plik = PlikTymczasowy(".xml");

            KSIController.EksportWskaznikowPOKL(plik, wniosek);

            Assert.Equal(new[] { "Liczba osób, które rozpoczęły udział w projekcie", "osoba" }, new[] { wniosek.Wskazniki_POKL[0].Nazwa, wniosek.Wskazniki_POKL[0].JednostkaMiary });
            // The block number is split into a prefix ending in "-" and a two-character part;
            // NumerWniosku joins them.
            Assert.Equal(new[] { "POKL.06.01.01-24-123/11-", "02" }, new[] { wniosek.Wskazniki_POKLPostepRzeczowy[4].NumerWnioskuPart1, wniosek.Wskazniki_POKLPostepRzeczowy[4].NumerWnioskuPart2 });
            // XNode.DeepEquals compares names, attributes and content recursively, so the export
            // must rebuild the Projekt element exactly.
            Assert.True(XNode.DeepEquals(XDocument.Load(Dane("wskazniki_pokl.xml")).Root.Element("Projekt"), XDocument.Load(plik).Root.Element("Projekt")));
        }

        [Fact]
        public void ImportHistorii_WczytujeBlokiPostepuRzeczowego()
        {
            CWniosek wniosek = WniosekZWskaznikami();

            Assert.True(KSIController.ImportHistoriiWskaznikowPOKL(Dane("historia_wskaznikow_pokl.xml"), wniosek, SlownikPOKL()));

            Assert.Equal(12, wniosek.Wskazniki_POKLPostepRzeczowy.Count);
            CWskaznikPOKLPostepRzeczowy naglowek = wniosek.Wskazniki_POKLPostepRzeczowy[8];
            Assert.Equal(new object[] { true, 3, "POKL.06.01.01-24-123/11-03" }, new object[] { naglowek.IsHeader, naglowek.WniosekId, naglowek.NumerWniosku });
            CWskaznikPOKLPostepRzeczowy wiersz = wniosek.Wskazniki_POKLPostepRzeczowy[10];
            Assert.Equal(new object[] { "6.1.1.2", "Liczba osób, które zakończyły udział w projekcie", 96m }, new object[] { wiersz.Kod, wiersz.Nazwa, wiersz.WartoscOsiagnieta });
        }

        [Theory]
        [InlineData("<Inny />", "Nieprawidłowy format pliku wejściowego.")]
        [InlineData("<Dokumenty><Wniosek /></Dokumenty>", "Plik nie zawiera wskaźników POKL jednego projektu.")]
        public void ImportHistorii_PlikWInnymFormacie_Wyjatek(string tresc, string komunikat)
        {
            CWniosek wniosek = WniosekZWskaznikami();
            KSI_WskaznikiPOKLImport import = new KSI_WskaznikiPOKLImport(PlikTymczasowy(".xml", tresc), wniosek, SlownikPOKL());

            // A wrong root and a file without one project's indicators give different messages; in
            // both cases the list must keep its eight entries.
            Assert.Equal(komunikat, Assert.Throws<Exception>(() => import.ImportHistoriiWskaznikiPOKL()).Message);
            Assert.Equal(8, wniosek.Wskazniki_POKLPostepRzeczowy.Count);
        }

        [Theory]
        [InlineData("brak zmian", null, null)]
        [InlineData("brak daty wpływu", "Brak daty wpływu wniosku", null)]
        [InlineData("krótki numer wniosku", "Niepełny numer wniosku", null)]
        [InlineData("zły NIP", "Błędny NIP - niezgodny z formatem (XXXXXXXXXX)", null)]
        [InlineData("zły NIP zagraniczny", "Błędny NIP - niezgodny z formatem (XXXXXXXXXXXXXXXXXXXXXXXXX)", null)]
        [InlineData("blok bez wskaźnika", "Niezgodność ilości wskaźników", null)]
        [InlineData("blok w innej kolejności", "Niezgodność kolejności wskaźników", null)]
        [InlineData("krótki numer w bloku", "Nieprawidłowy numer wniosku (Wniosek Lp: 2 )", null)]
        [InlineData("kod spoza słownika", "Kod wskaźnika 9.9.9.9 nie występuje w słowniku wskaźników POKL", null)]
        [InlineData("brak wartości osiągniętej", "Brak wartości osiągniętej wskaźnika 6.1.1.2", null)]
        [InlineData("brak wartości docelowej", "Brak wartości docelowej wskaźnika 6.1.1.1", null)]
        [InlineData("końcowy nie ostatni", "powinien stanowić wniosek o płatność końcową", null)]
        [InlineData("przekroczona wartość docelowa", null, "Wartość osiągnięta wskaźnika 6.1.1.1 przekracza wartość docelową")]
        public void Sprawdzenie_BledyIOstrzezenia(string zmiana, string blad, string ostrzezenie)
        {
            CWniosek wniosek = WniosekZWskaznikami();
            Zmiany[zmiana](wniosek);
            List<CError> bledy = new List<CError>();
            List<CError> ostrzezenia = new List<CError>();

            // Errors and warnings are collected into the ref lists; the form type given here must
            // come back in each CError.TypeForm.
            KSIController.SprawdzPoprawnoscWskaznikow(ref bledy, ref ostrzezenia, wniosek, typeof(WskaznikiPOKLTesty), Slowniki().DajSlownik("wskaznikiPOKL"));

            Assert.Equal(blad == null ? 0 : 1, bledy.Count);
            Assert.Equal(ostrzezenie == null ? 0 : 1, ostrzezenia.Count);
            // Checks the errors if there are any, otherwise the warnings; in "brak zmian" both are
            // empty and the loop checks nothing.
            foreach (CError wynik in bledy.Count > 0 ? bledy : ostrzezenia)
            {
                Assert.Contains(blad ?? ostrzezenie, wynik.ErrorDecription);
                // Every message must be prefixed with the section name.
                Assert.StartsWith("INSTYTUCJE POŚREDNICZĄCE: ", wynik.ErrorDecription);
                Assert.Equal(typeof(WskaznikiPOKLTesty), wynik.TypeForm);
            }
        }
    }
}
