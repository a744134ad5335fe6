#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TWniosekPlatniczy {
        
        private System.DateTime dataWplynieciaField;
        
        private System.DateTime zaOkresDoField;
        
        private TWybor platnoscKoncowaField;
        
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
        
        private TPlatnosc wydatkiRozlRyczaltPosrField;
        
        private TPlatnosc wydatkiRozlRyczaltStawkaJednField;
        
        private TPlatnosc wydatkiRozlRyczaltKwotaRyczField;
        
        private TPlatnosc wydatkiNaZakupGruntowField;
        
        private TPlatnosc wydatkiNaMieszkField;
        
        private TPlatnosc wydatkiRozlRyczaltField;
        
        private TPlatnosc dochodOdliczonyField;
        
        public TWniosekPlatniczy() {
            this.platnoscKoncowaField = TWybor.N;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataWplyniecia {
            get {
                return this.dataWplynieciaField;
            }
            set {
                this.dataWplynieciaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime ZaOkresDo {
            get {
                return this.zaOkresDoField;
            }
            set {
                this.zaOkresDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TWybor PlatnoscKoncowa {
            get {
                return this.platnoscKoncowaField;
            }
            set {
                this.platnoscKoncowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataZatw {
            get {
                return this.dataZatwField;
            }
            set {
                this.dataZatwField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataWyplaty {
            get {
                return this.dataWyplatyField;
            }
            set {
                this.dataWyplatyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWyplatySpecified {
            get {
                return this.dataWyplatyFieldSpecified;
            }
            set {
                this.dataWyplatyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc Zaliczka {
            get {
                return this.zaliczkaField;
            }
            set {
                this.zaliczkaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiCalkowite {
            get {
                return this.wydatkiCalkowiteField;
            }
            set {
                this.wydatkiCalkowiteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiKwalifikObjeteWnioskiem {
            get {
                return this.wydatkiKwalifikObjeteWnioskiemField;
            }
            set {
                this.wydatkiKwalifikObjeteWnioskiemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiKwalifik {
            get {
                return this.wydatkiKwalifikField;
            }
            set {
                this.wydatkiKwalifikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiKwalifikPomocPubliczna {
            get {
                return this.wydatkiKwalifikPomocPublicznaField;
            }
            set {
                this.wydatkiKwalifikPomocPublicznaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiKwalifikPodstawaCertyfikacji {
            get {
                return this.wydatkiKwalifikPodstawaCertyfikacjiField;
            }
            set {
                this.wydatkiKwalifikPodstawaCertyfikacjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc Dofinansowanie {
            get {
                return this.dofinansowanieField;
            }
            set {
                this.dofinansowanieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc DofinansowanieUE {
            get {
                return this.dofinansowanieUEField;
            }
            set {
                this.dofinansowanieUEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiCrossFinancing {
            get {
                return this.wydatkiCrossFinancingField;
            }
            set {
                this.wydatkiCrossFinancingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiNaZakupGruntow {
            get {
                return this.wydatkiNaZakupGruntowField;
            }
            set {
                this.wydatkiNaZakupGruntowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiNaMieszk {
            get {
                return this.wydatkiNaMieszkField;
            }
            set {
                this.wydatkiNaMieszkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiRozlRyczalt {
            get {
                return this.wydatkiRozlRyczaltField;
            }
            set {
                this.wydatkiRozlRyczaltField = value;
            }
        }
        
                /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiRozlRyczaltPosr {
            get {
                return this.wydatkiRozlRyczaltPosrField;
            }
            set {
                this.wydatkiRozlRyczaltPosrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiRozlRyczaltStawkaJedn {
            get {
                return this.wydatkiRozlRyczaltStawkaJednField;
            }
            set {
                this.wydatkiRozlRyczaltStawkaJednField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc WydatkiRozlRyczaltKwotaRycz {
            get {
                return this.wydatkiRozlRyczaltKwotaRyczField;
            }
            set {
                this.wydatkiRozlRyczaltKwotaRyczField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPlatnosc DochodOdliczony {
            get {
                return this.dochodOdliczonyField;
            }
            set {
                this.dochodOdliczonyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    public enum TWybor {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        N,
    }
}
#pragma warning restore 1591
