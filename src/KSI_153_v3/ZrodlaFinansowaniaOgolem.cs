namespace KSI_153_v3
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class TZrodlaFinansowaniaOgolem {
        
        private decimal wydatkiOgolemField;
        
        private decimal wydatkiKwalifikField;
        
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
