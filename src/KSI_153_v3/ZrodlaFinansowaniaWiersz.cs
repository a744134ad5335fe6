#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TZrodlaFinansowaniaWiersz {
        
        private string kodField;
        
        private decimal wydatkiOgolemField;
        
        private decimal wydatkiKwalifikField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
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
