#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TZestawienieDokumentowWiersz {
        
        private string nrDokumentuField;
        
        private string nrKsiegowyField;
        
        private System.DateTime dataWystawieniaField;
        
        private DataZaplatyBazowa[] dataZaplatyList;
        
        private string nazwaTowaruUslugiField;
        
        private decimal kwotaBruttoField;
        
        private decimal kwotaNettoField;
        
        private decimal wydatkiKwalifikField;
        
        private decimal wTymVATField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string NrDokumentu {
            get {
                return this.nrDokumentuField;
            }
            set {
                this.nrDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string NrKsiegowy {
            get {
                return this.nrKsiegowyField;
            }
            set {
                this.nrKsiegowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataWystawienia {
            get {
                return this.dataWystawieniaField;
            }
            set {
                this.dataWystawieniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("", typeof(DataZaplatyPojedyncza), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("", typeof(DataZaplatyZakres), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DataZaplatyBazowa[] Lista {
            get {
                return this.dataZaplatyList;
            }
            set {
                this.dataZaplatyList = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaTowaruUslugi {
            get {
                return this.nazwaTowaruUslugiField;
            }
            set {
                this.nazwaTowaruUslugiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KwotaBrutto {
            get {
                return this.kwotaBruttoField;
            }
            set {
                this.kwotaBruttoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KwotaNetto {
            get {
                return this.kwotaNettoField;
            }
            set {
                this.kwotaNettoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WydatkiKwalifik {
            get {
                return this.wydatkiKwalifikField;
            }
            set {
                this.wydatkiKwalifikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WTymVAT {
            get {
                return this.wTymVATField;
            }
            set {
                this.wTymVATField = value;
            }
        }
    
        /// <remarks/>
        public class DataZaplatyBazowa {
        }
        
        /// <remarks/>
        public class DataZaplatyPojedyncza : DataZaplatyBazowa {
            
            private System.DateTime dataZaplaty;
            
            //default
            public DataZaplatyPojedyncza()
            {}

            //predefined
            public DataZaplatyPojedyncza(System.DateTime dt)
            {
                dataZaplaty = dt;
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("DataZaplaty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
            public System.DateTime DataZaplaty {
                get {
                    return this.dataZaplaty;
                }
                set {
                    this.dataZaplaty = value;
                }
            }
        }
        
        /// <remarks/>
        public class DataZaplatyZakres : DataZaplatyBazowa {
            
            private System.DateTime dataZaplatyOd;
            
            private System.DateTime dataZaplatyDo;
            
            //default
            public DataZaplatyZakres()
            {
            }

            //predefined
            public DataZaplatyZakres(System.DateTime dtFrom, System.DateTime dtTo)
            {
                dataZaplatyOd = dtFrom;
                dataZaplatyDo = dtTo;
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("DataZaplatyOd", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
            public System.DateTime DataZaplatyOd {
                get {
                    return this.dataZaplatyOd;
                }
                set {
                    this.dataZaplatyOd = value;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("DataZaplatyDo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
            public System.DateTime DataZaplatyDo {
                get {
                    return this.dataZaplatyDo;
                }
                set {
                    this.dataZaplatyDo = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
