/*
 * Tests GWAImport reading an application form from XML or ZIP. Covered are project and beneficiary
 * fields, financial-progress rows, and the task rows built into the document list. Also covered
 * are picking the application out of an archive with other entries, null for an archive without
 * one, an exception when project data are absent, and the field reader driven by the
 * konfiguracjaGWA dictionary.
 */
using System;
using System.IO;
using System.IO.Compression;

using GWOPObj;
using Xunit;

namespace GWOPImpExp.Tests
{
    public class GWAImportTesty : Wspolne
    {
        /// <summary>
        /// Stores each file flat under its own name. The using blocks dispose every entry and then
        /// the archive, which writes the ZIP, before its path is returned.
        /// </summary>
        private string Zip(params string[] pliki)
        {
            string zip = PlikTymczasowy(".zip");
            using (ZipArchive archiwum = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                foreach (string plik in pliki)
                {
                    using (Stream wpis = archiwum.CreateEntry(Path.GetFileName(plik)).Open())
                    using (Stream zrodlo = File.OpenRead(plik))
                    {
                        zrodlo.CopyTo(wpis);
                    }
                }
            }
            return zip;
        }

        [Fact]
        public void ImportXML_ZadaniaIKwotyTrafiajaDoSwoichWierszy()
        {
            CWniosek wniosek = WniosekZGWA();

            Assert.Equal("VI Rynek pracy otwarty dla wszystkich", wniosek.PROJEKT_PRIORYTET);
            Assert.Equal(new DateTime(2011, 3, 1), wniosek.PROJEKT_REAL_OD);
            Assert.Equal("Katowice", wniosek.BENEFICJENT_SIEDZIBA_MIEJSCOWOSC);
            // Fifteen progress rows: task headings start at index 7. Amounts sit on heading or
            // following rows, e.g. 8000 at 8, and 25000 and 15000 at 13 and 14.
            Assert.Equal(15, wniosek.PostepFinansowy.Count);
            Assert.Equal(new[] { "Zadanie 1", "Rekrutacja uczestników" }, new[] { wniosek.PostepFinansowy[7].OPIS, wniosek.PostepFinansowy[7].TRESC });
            Assert.Equal(8000m, wniosek.PostepFinansowy[8].WYDATKI_WNIOSKOWANE);
            Assert.Equal(150000.50m, wniosek.PostepFinansowy[9].WYDATKI_WNIOSKOWANE);
            Assert.Equal("WSPÓŁPRACA PONADNARODOWA", wniosek.PostepFinansowy[11].TRESC);
            Assert.Equal(new[] { "Zadanie 4", "ZARZĄDZANIE PROJEKTEM" }, new[] { wniosek.PostepFinansowy[13].OPIS, wniosek.PostepFinansowy[13].TRESC });
            Assert.Equal(new[] { 25000m, 15000m }, new[] { wniosek.PostepFinansowy[13].WYDATKI_WNIOSKOWANE, wniosek.PostepFinansowy[14].WYDATKI_WNIOSKOWANE });
            Assert.Equal(214500.55m, wniosek.DajWierszPostepFinansowy_KosztyOgolem().WYDATKI_WNIOSKOWANE);
            Assert.Equal(19500.05m, wniosek.DajWierszPostepFinansowy_KosztyPosrednie().WYDATKI_WNIOSKOWANE);
            Assert.Equal(12000m, wniosek.DajWierszPostepFinansowy_KwotyRyczaltowe().WYDATKI_WNIOSKOWANE);
            // The CWP grant 204500.55 plus own contribution 10000 give the 214500.55 total costs
            // asserted above.
            Assert.Equal(204500.55m, wniosek.DajWierszRozliczenieKwoty_CWP().KWOTA_DOFINANSOWANIA);
            Assert.Equal(10000m, wniosek.DajWierszRozliczenieKwoty_CWP().KWOTA_WP);
            // One document-list heading per task in "Zadanie N: text" form, with task 3 keeping
            // its longer name, then Koszty pośrednie at index 4. The other test classes rely on
            // this layout.
            Assert.Equal(
                new[] { "Zadanie 1: Rekrutacja uczestników", "Zadanie 2: Szkolenia zawodowe", "Zadanie 3 - Współpraca ponadnarodowa: WSPÓŁPRACA PONADNARODOWA", "Zadanie 4: ZARZĄDZANIE PROJEKTEM", "Koszty pośrednie" },
                wniosek.ZestawienieDokumentow.ConvertAll(p => p.ZADANIE_TEKST));
        }

        [Fact]
        public void ImportZip_CzytaPlikXmlZArchiwum()
        {
            string inny = PlikTymczasowy(".txt", "to nie jest wniosek");
            string nieXml = PlikTymczasowy(".xml", "to nie jest XML");

            // The archive holds a text file, a .xml that is not XML, and the real application;
            // only the real one may be read, without failing on the others.
            CWniosek wniosek = GWAImport.ImportWnioskuAplikacyjnegoXML_or_Zip(Zip(inny, nieXml, Dane("wniosek_gwa.xml")));

            Assert.Equal("Fundacja Rozwoju Kompetencji", wniosek.BENEFICJENT_NAZWA);
            Assert.Equal(150000.50m, wniosek.PostepFinansowy[9].WYDATKI_WNIOSKOWANE);
        }

        [Fact]
        public void ImportZip_BezPlikuXml_DajeNull()
        {
            // An archive with no XML entry yields null, not an exception.
            Assert.Null(GWAImport.ImportWnioskuAplikacyjnegoXML_or_Zip(Zip(PlikTymczasowy(".txt", "brak wniosku"))));
        }

        [Fact]
        public void ImportXML_BezDanychProjektu_Wyjatek()
        {
            string plik = PlikTymczasowy(".xml", "<Dokumenty><Wniosek><Beneficjent /></Wniosek></Dokumenty>");

            // Assert.Throws matches the exact type, so the importer must throw a plain Exception,
            // not a subclass.
            Exception wyjatek = Assert.Throws<Exception>(() => GWAImport.ImportWnioskuAplikacyjnegoXML_or_Zip(plik));

            Assert.Equal("W pliku XML brakuje priorytetu, działania lub poddziałania.", wyjatek.Message);
        }

        [Fact]
        public void CzytnikPol_DajeNazweBeneficjentaIPolaZKonfiguracji()
        {
            // The reader takes a file path and the configuration dictionary; its indexer looks
            // fields up by name, here PROJEKT_NAZWA.
            GWAImport pola = new GWAImport(Dane("wniosek_gwa.xml"), Slowniki().DajSlownik("konfiguracjaGWA"));

            Assert.Equal("Fundacja Rozwoju Kompetencji", pola.DajBeneficjentNazwa());
            Assert.Equal("Aktywni na rynku pracy", pola["PROJEKT_NAZWA"]);
        }
    }
}
