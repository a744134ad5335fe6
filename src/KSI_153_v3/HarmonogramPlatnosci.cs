#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class THarmonogramPlatnosci {
        
        private TPozycjaHarmonogramu[] pozycjaHarmonogramuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaHarmonogramu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPozycjaHarmonogramu[] PozycjaHarmonogramu {
            get {
                return this.pozycjaHarmonogramuField;
            }
            set {
                this.pozycjaHarmonogramuField = value;
            }
        }
    }
}
#pragma warning restore 1591
