#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TKrajoweSrodkiPubl {
        
        private TZrodlaFinansowaniaWiersz[] zrodloFinansowaniaField;
        
        private decimal wydatkiOgolemField;
        
        private decimal wydatkiKwalifikField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZrodloFinansowania", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TZrodlaFinansowaniaWiersz[] ZrodloFinansowania {
            get {
                return this.zrodloFinansowaniaField;
            }
            set {
                this.zrodloFinansowaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WydatkiOgolem {
            get {
                return this.wydatkiOgolemField;
            }
            set {
                this.wydatkiOgolemField = value;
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
    }
}

#pragma warning restore 1591
