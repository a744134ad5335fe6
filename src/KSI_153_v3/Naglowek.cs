#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowek {
        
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
        
        public TNaglowek() {
            this.typDokumentuField = "WNKPLA";
            this.wariantTypuDokumentuField = ((sbyte)(3));
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypDokumentu {
            get {
                return this.typDokumentuField;
            }
            set {
                this.typDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte WariantTypuDokumentu {
            get {
                return this.wariantTypuDokumentuField;
            }
            set {
                this.wariantTypuDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumerWnioskuPlatn {
            get {
                return this.numerWnioskuPlatnField;
            }
            set {
                this.numerWnioskuPlatnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LokalnyIdWnioskuPlatn {
            get {
                return this.lokalnyIdWnioskuPlatnField;
            }
            set {
                this.lokalnyIdWnioskuPlatnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string IdInstytucji {
            get {
                return this.idInstytucjiField;
            }
            set {
                this.idInstytucjiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumerUmowyDec {
            get {
                return this.numerUmowyDecField;
            }
            set {
                this.numerUmowyDecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LokalnyIdUmowyDec {
            get {
                return this.lokalnyIdUmowyDecField;
            }
            set {
                this.lokalnyIdUmowyDecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumerAneksuZmiany {
            get {
                return this.numerAneksuZmianyField;
            }
            set {
                this.numerAneksuZmianyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string NazwaBeneficjenta {
            get {
                return this.nazwaBeneficjentaField;
            }
            set {
                this.nazwaBeneficjentaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NIPBeneficjenta {
            get {
                return this.nIPBeneficjentaField;
            }
            set {
                this.nIPBeneficjentaField = value;
            }
        }
    }
}
#pragma warning restore 1591
