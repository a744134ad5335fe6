#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPlikZalacznikaPDF {
        
        private string nazwaPlikuField;
        
        private byte[] skrotMD5Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string NazwaPliku {
            get {
                return this.nazwaPlikuField;
            }
            set {
                this.nazwaPlikuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="hexBinary")]
        public byte[] SkrotMD5 {
            get {
                return this.skrotMD5Field;
            }
            set {
                this.skrotMD5Field = value;
            }
        }
    }
}

#pragma warning restore 1591
