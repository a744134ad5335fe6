#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MiejscaRealProjektu {
        
        private TWybor calyKrajField;
        
        private TMiejsce[] miejsceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TWybor CalyKraj {
            get {
                return this.calyKrajField;
            }
            set {
                this.calyKrajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Miejsce", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TMiejsce[] Miejsce {
            get {
                return this.miejsceField;
            }
            set {
                this.miejsceField = value;
            }
        }
    }
}
#pragma warning restore 1591
