namespace KSI_153_v2
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TZestawienieDokumentowWiersz
    {
        private string nrDokumentuField;

        private string nrKsiegowyField;

        private System.DateTime dataWystawieniaField;

        private DataZaplatyBazowa[] dataZaplatyList;

        private string nazwaTowaruUslugiField;

        private decimal kwotaBruttoField;

        private decimal kwotaNettoField;

        private decimal wydatkiKwalifikField;

        private decimal wTymVATField;
        public TZestawienieDokumentowWiersz()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string NrDokumentu
        {
            get
            {
                return this.nrDokumentuField;
            }
            set
            {
                this.nrDokumentuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string NrKsiegowy
        {
            get
            {
                return this.nrKsiegowyField;
            }
            set
            {
                this.nrKsiegowyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime DataWystawienia
        {
            get
            {
                return this.dataWystawieniaField;
            }
            set
            {
                this.dataWystawieniaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataZaplatyZakres), ElementName = "", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(DataZaplatyPojedyncza), ElementName = "", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DataZaplatyBazowa[] Lista
        {
            get
            {
                return this.dataZaplatyList;
            }
            set
            {
                this.dataZaplatyList = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaTowaruUslugi
        {
            get
            {
                return this.nazwaTowaruUslugiField;
            }
            set
            {
                this.nazwaTowaruUslugiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KwotaBrutto
        {
            get
            {
                return this.kwotaBruttoField;
            }
            set
            {
                this.kwotaBruttoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KwotaNetto
        {
            get
            {
                return this.kwotaNettoField;
            }
            set
            {
                this.kwotaNettoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WydatkiKwalifik
        {
            get
            {
                return this.wydatkiKwalifikField;
            }
            set
            {
                this.wydatkiKwalifikField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WTymVAT
        {
            get
            {
                return this.wTymVATField;
            }
            set
            {
                this.wTymVATField = value;
            }
        }

        public class DataZaplatyBazowa
        {
            public DataZaplatyBazowa()
            {
            }
        }

        public class DataZaplatyPojedyncza : DataZaplatyBazowa
        {

            private System.DateTime dataZaplaty;
            public DataZaplatyPojedyncza()
            {
            }

            public DataZaplatyPojedyncza(System.DateTime dt)
            {
                this.dataZaplaty = dt;
            }

            [System.Xml.Serialization.XmlElementAttribute("DataZaplaty", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
            public System.DateTime DataZaplaty
            {
                get
                {
                    return this.dataZaplaty;
                }
                set
                {
                    this.dataZaplaty = value;
                }
            }
        }

        public class DataZaplatyZakres : DataZaplatyBazowa
        {

            private System.DateTime dataZaplatyOd;

            private System.DateTime dataZaplatyDo;
            public DataZaplatyZakres()
            {
            }

            public DataZaplatyZakres(System.DateTime dtFrom, System.DateTime dtTo)
            {
                this.dataZaplatyOd = dtFrom;
                this.dataZaplatyDo = dtTo;
            }

            [System.Xml.Serialization.XmlElementAttribute("DataZaplatyOd", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
            public System.DateTime DataZaplatyOd
            {
                get
                {
                    return this.dataZaplatyOd;
                }
                set
                {
                    this.dataZaplatyOd = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("DataZaplatyDo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
            public System.DateTime DataZaplatyDo
            {
                get
                {
                    return this.dataZaplatyDo;
                }
                set
                {
                    this.dataZaplatyDo = value;
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TZestawienieDokumentow
    {
        private object[] itemsField;
        public TZestawienieDokumentow()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute("DokumentPotwWydatki", typeof(TZestawienieDokumentowWiersz), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PlikZalacznika", typeof(TPlikZalacznikaPDF), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPozycjaHarmonogramu
    {
        private string rokField;

        private sbyte kwartalField;

        private decimal planWydatkiKwalifikField;
        public TPozycjaHarmonogramu()
        {
            this.planWydatkiKwalifikField = 0;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "gYear")]
        public string Rok
        {
            get
            {
                return this.rokField;
            }
            set
            {
                this.rokField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte Kwartal
        {
            get
            {
                return this.kwartalField;
            }
            set
            {
                this.kwartalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PlanWydatkiKwalifik
        {
            get
            {
                return this.planWydatkiKwalifikField;
            }
            set
            {
                this.planWydatkiKwalifikField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class THarmonogramPlatnosci
    {
        private TPozycjaHarmonogramu[] pozycjaHarmonogramuField;
        public THarmonogramPlatnosci()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaHarmonogramu", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPozycjaHarmonogramu[] PozycjaHarmonogramu
        {
            get
            {
                return this.pozycjaHarmonogramuField;
            }
            set
            {
                this.pozycjaHarmonogramuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPlatnosc
    {
        private decimal kwotaField;

        private decimal narastajacoField;
        public TPlatnosc()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Kwota
        {
            get
            {
                return this.kwotaField;
            }
            set
            {
                this.kwotaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Narastajaco
        {
            get
            {
                return this.narastajacoField;
            }
            set
            {
                this.narastajacoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TWniosekPlatniczy
    {
        private System.DateTime dataWplynieciaField;

        private System.DateTime zaOkresDoField;

        private KSI_153_v2.TWybor platnoscKoncowaField;

        private System.DateTime dataZatwField;

        private System.DateTime dataWyplatyField;

        private bool dataWyplatyFieldSpecified;

        private TPlatnosc zaliczkaField;

        private TPlatnosc wydatkiCalkowiteField;

        private TPlatnosc wydatkiKwalifikObjeteWnioskiemField;

        private TPlatnosc wydatkiKwalifikField;

        private TPlatnosc wydatkiKwalifikPomocPublicznaField;

        private TPlatnosc wydatkiKwalifikPodstawaCertyfikacjiField;

        private TPlatnosc dofinansowanieField;

        private TPlatnosc dofinansowanieUEField;

        private TPlatnosc wydatkiCrossFinancingField;

        private TPlatnosc wydatkiNaZakupGruntowField;

        private TPlatnosc wydatkiNaMieszkField;

        private TPlatnosc wydatkiRozlRyczaltField;

        private TPlatnosc dochodOdliczonyField;
        public TWniosekPlatniczy()
        {
            this.platnoscKoncowaField = TWybor.N;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime DataWplyniecia
        {
            get
            {
                return this.dataWplynieciaField;
            }
            set
            {
                this.dataWplynieciaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime ZaOkresDo
        {
            get
            {
                return this.zaOkresDoField;
            }
            set
            {
                this.zaOkresDoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KSI_153_v2.TWybor PlatnoscKoncowa
        {
            get
            {
                return this.platnoscKoncowaField;
            }
            set
            {
                this.platnoscKoncowaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime DataZatw
        {
            get
            {
                return this.dataZatwField;
            }
            set
            {
                this.dataZatwField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime DataWyplaty
        {
            get
            {
                return this.dataWyplatyField;
            }
            set
            {
                this.dataWyplatyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWyplatySpecified
        {
            get
            {
                return this.dataWyplatyFieldSpecified;
            }
            set
            {
                this.dataWyplatyFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc Zaliczka
        {
            get
            {
                return this.zaliczkaField;
            }
            set
            {
                this.zaliczkaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiCalkowite
        {
            get
            {
                return this.wydatkiCalkowiteField;
            }
            set
            {
                this.wydatkiCalkowiteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiKwalifikObjeteWnioskiem
        {
            get
            {
                return this.wydatkiKwalifikObjeteWnioskiemField;
            }
            set
            {
                this.wydatkiKwalifikObjeteWnioskiemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiKwalifik
        {
            get
            {
                return this.wydatkiKwalifikField;
            }
            set
            {
                this.wydatkiKwalifikField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiKwalifikPomocPubliczna
        {
            get
            {
                return this.wydatkiKwalifikPomocPublicznaField;
            }
            set
            {
                this.wydatkiKwalifikPomocPublicznaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiKwalifikPodstawaCertyfikacji
        {
            get
            {
                return this.wydatkiKwalifikPodstawaCertyfikacjiField;
            }
            set
            {
                this.wydatkiKwalifikPodstawaCertyfikacjiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc Dofinansowanie
        {
            get
            {
                return this.dofinansowanieField;
            }
            set
            {
                this.dofinansowanieField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc DofinansowanieUE
        {
            get
            {
                return this.dofinansowanieUEField;
            }
            set
            {
                this.dofinansowanieUEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiCrossFinancing
        {
            get
            {
                return this.wydatkiCrossFinancingField;
            }
            set
            {
                this.wydatkiCrossFinancingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiNaZakupGruntow
        {
            get
            {
                return this.wydatkiNaZakupGruntowField;
            }
            set
            {
                this.wydatkiNaZakupGruntowField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiNaMieszk
        {
            get
            {
                return this.wydatkiNaMieszkField;
            }
            set
            {
                this.wydatkiNaMieszkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiRozlRyczalt
        {
            get
            {
                return this.wydatkiRozlRyczaltField;
            }
            set
            {
                this.wydatkiRozlRyczaltField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc DochodOdliczony
        {
            get
            {
                return this.dochodOdliczonyField;
            }
            set
            {
                this.dochodOdliczonyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowek
    {
        private string typDokumentuField;

        private sbyte wariantTypuDokumentuField;

        private string numerWnioskuPlatnField;

        private string lokalnyIdWnioskuPlatnField;

        private string idInstytucjiField;

        private string numerUmowyDecField;

        private string lokalnyIdUmowyDecField;

        private string numerAneksuZmianyField;

        private string nazwaBeneficjentaField;

        private string nIPBeneficjentaField;
        public TNaglowek()
        {
            this.typDokumentuField = "WNKPLA";
            this.wariantTypuDokumentuField = 2;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypDokumentu
        {
            get
            {
                return this.typDokumentuField;
            }
            set
            {
                this.typDokumentuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte WariantTypuDokumentu
        {
            get
            {
                return this.wariantTypuDokumentuField;
            }
            set
            {
                this.wariantTypuDokumentuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumerWnioskuPlatn
        {
            get
            {
                return this.numerWnioskuPlatnField;
            }
            set
            {
                this.numerWnioskuPlatnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LokalnyIdWnioskuPlatn
        {
            get
            {
                return this.lokalnyIdWnioskuPlatnField;
            }
            set
            {
                this.lokalnyIdWnioskuPlatnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string IdInstytucji
        {
            get
            {
                return this.idInstytucjiField;
            }
            set
            {
                this.idInstytucjiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumerUmowyDec
        {
            get
            {
                return this.numerUmowyDecField;
            }
            set
            {
                this.numerUmowyDecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LokalnyIdUmowyDec
        {
            get
            {
                return this.lokalnyIdUmowyDecField;
            }
            set
            {
                this.lokalnyIdUmowyDecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumerAneksuZmiany
        {
            get
            {
                return this.numerAneksuZmianyField;
            }
            set
            {
                this.numerAneksuZmianyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string NazwaBeneficjenta
        {
            get
            {
                return this.nazwaBeneficjentaField;
            }
            set
            {
                this.nazwaBeneficjentaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NIPBeneficjenta
        {
            get
            {
                return this.nIPBeneficjentaField;
            }
            set
            {
                this.nIPBeneficjentaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TZrodlaFinansowaniaWiersz
    {
        private string kodField;

        private decimal wydatkiOgolemField;

        private decimal wydatkiKwalifikField;
        public TZrodlaFinansowaniaWiersz()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Kod
        {
            get
            {
                return this.kodField;
            }
            set
            {
                this.kodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WydatkiOgolem
        {
            get
            {
                return this.wydatkiOgolemField;
            }
            set
            {
                this.wydatkiOgolemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WydatkiKwalifik
        {
            get
            {
                return this.wydatkiKwalifikField;
            }
            set
            {
                this.wydatkiKwalifikField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TKrajoweSrodkiPubl
    {
        private TZrodlaFinansowaniaWiersz[] zrodloFinansowaniaField;

        private decimal wydatkiOgolemField;

        private decimal wydatkiKwalifikField;
        public TKrajoweSrodkiPubl()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute("ZrodloFinansowania", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TZrodlaFinansowaniaWiersz[] ZrodloFinansowania
        {
            get
            {
                return this.zrodloFinansowaniaField;
            }
            set
            {
                this.zrodloFinansowaniaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WydatkiOgolem
        {
            get
            {
                return this.wydatkiOgolemField;
            }
            set
            {
                this.wydatkiOgolemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WydatkiKwalifik
        {
            get
            {
                return this.wydatkiKwalifikField;
            }
            set
            {
                this.wydatkiKwalifikField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KlasyfikacjaProjektu
    {
        private TTematPriorytetu tematPriorytetuField;

        private TFormaFinansowania formaFinansowaniaField;

        private TObszarRealizacji obszarRealizacjiField;

        private TDzialGospodarki dzialGospodarkiField;
        public KlasyfikacjaProjektu()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TTematPriorytetu TematPriorytetu
        {
            get
            {
                return this.tematPriorytetuField;
            }
            set
            {
                this.tematPriorytetuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TFormaFinansowania FormaFinansowania
        {
            get
            {
                return this.formaFinansowaniaField;
            }
            set
            {
                this.formaFinansowaniaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TObszarRealizacji ObszarRealizacji
        {
            get
            {
                return this.obszarRealizacjiField;
            }
            set
            {
                this.obszarRealizacjiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TDzialGospodarki DzialGospodarki
        {
            get
            {
                return this.dzialGospodarkiField;
            }
            set
            {
                this.dzialGospodarkiField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ZrodlaFinansowania", Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TZrodlaFinansowania
    {
        private TKrajoweSrodkiPubl krajoweSrodkiPublField;

        private TZrodlaFinansowaniaWiersz[] zrodloFinansowaniaField;

        private TZrodlaFinansowaniaOgolem ogolemField;

        private TZrodlaFinansowaniaWiersz[] wTymField;
        public TZrodlaFinansowania()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TKrajoweSrodkiPubl KrajoweSrodkiPubl
        {
            get
            {
                return this.krajoweSrodkiPublField;
            }
            set
            {
                this.krajoweSrodkiPublField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZrodloFinansowania", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TZrodlaFinansowaniaWiersz[] ZrodloFinansowania
        {
            get
            {
                return this.zrodloFinansowaniaField;
            }
            set
            {
                this.zrodloFinansowaniaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TZrodlaFinansowaniaOgolem Ogolem
        {
            get
            {
                return this.ogolemField;
            }
            set
            {
                this.ogolemField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ZrodloFinansowania", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public TZrodlaFinansowaniaWiersz[] WTym
        {
            get
            {
                return this.wTymField;
            }
            set
            {
                this.wTymField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TZrodlaFinansowaniaOgolem
    {
        private decimal wydatkiOgolemField;

        private decimal wydatkiKwalifikField;
        public TZrodlaFinansowaniaOgolem()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WydatkiOgolem
        {
            get
            {
                return this.wydatkiOgolemField;
            }
            set
            {
                this.wydatkiOgolemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WydatkiKwalifik
        {
            get
            {
                return this.wydatkiKwalifikField;
            }
            set
            {
                this.wydatkiKwalifikField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WniosekPlatnosc
    {
        private KSI_153_v2.TNaglowek naglowekField;

        private TWniosekPlatniczy wniosekPlatniczyField;

        private TZrodlaFinansowania zrodlaFinansowaniaField;

        private KSI_153_v2.THarmonogramPlatnosci harmonogramPlatnosciField;

        private TZestawienieDokumentow zestDokPotwWydatkiField;

        private WniosekPlatnoscWskaznikiProjektu wskaznikiProjektuField;
        public WniosekPlatnosc()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KSI_153_v2.TNaglowek Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TWniosekPlatniczy WniosekPlatniczy
        {
            get
            {
                return this.wniosekPlatniczyField;
            }
            set
            {
                this.wniosekPlatniczyField = value;
            }
        }

        public TZrodlaFinansowania ZrodlaFinansowania
        {
            get
            {
                return this.zrodlaFinansowaniaField;
            }
            set
            {
                this.zrodlaFinansowaniaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KSI_153_v2.THarmonogramPlatnosci HarmonogramPlatnosci
        {
            get
            {
                return this.harmonogramPlatnosciField;
            }
            set
            {
                this.harmonogramPlatnosciField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TZestawienieDokumentow ZestDokPotwWydatki
        {
            get
            {
                return this.zestDokPotwWydatkiField;
            }
            set
            {
                this.zestDokPotwWydatkiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WniosekPlatnoscWskaznikiProjektu WskaznikiProjektu
        {
            get
            {
                return this.wskaznikiProjektuField;
            }
            set
            {
                this.wskaznikiProjektuField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WniosekPlatnoscWskaznikiProjektu
    {
        private TWskaznikiWiersz[] wskaznikiProduktuField;

        private TWskaznikiWiersz[] wskaznikiRezultatuField;
        public WniosekPlatnoscWskaznikiProjektu()
        {
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WskaznikProduktu", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public TWskaznikiWiersz[] WskaznikiProduktu
        {
            get
            {
                return this.wskaznikiProduktuField;
            }
            set
            {
                this.wskaznikiProduktuField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WskaznikRezultatu", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public TWskaznikiWiersz[] WskaznikiRezultatu
        {
            get
            {
                return this.wskaznikiRezultatuField;
            }
            set
            {
                this.wskaznikiRezultatuField = value;
            }
        }
    }
}
