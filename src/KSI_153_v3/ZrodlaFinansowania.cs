namespace KSI_153_v3
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ZrodlaFinansowania", Namespace="", IsNullable=false)]
    public partial class TZrodlaFinansowania {
        
        private TKrajoweSrodkiPubl krajoweSrodkiPublField;
        
        private TZrodlaFinansowaniaWiersz[] zrodloFinansowaniaField;
        
        private TZrodlaFinansowaniaOgolem ogolemField;
        
        private TZrodlaFinansowaniaWiersz[] wTymField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TKrajoweSrodkiPubl KrajoweSrodkiPubl {
            get {
                return this.krajoweSrodkiPublField;
            }
            set {
                this.krajoweSrodkiPublField = value;
            }
        }
        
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
        public TZrodlaFinansowaniaOgolem Ogolem {
            get {
                return this.ogolemField;
            }
            set {
                this.ogolemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ZrodloFinansowania", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public TZrodlaFinansowaniaWiersz[] WTym {
            get {
                return this.wTymField;
            }
            set {
                this.wTymField = value;
            }
        }
    }
}
