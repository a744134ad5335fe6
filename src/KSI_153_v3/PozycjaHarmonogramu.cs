#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPozycjaHarmonogramu {
        
        private string rokField;
        
        private sbyte kwartalField;
        
        private decimal planWydatkiKwalifikField;
        
        public TPozycjaHarmonogramu() {
            this.planWydatkiKwalifikField = 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="gYear")]
        public string Rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte Kwartal {
            get {
                return this.kwartalField;
            }
            set {
                this.kwartalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PlanWydatkiKwalifik {
            get {
                return this.planWydatkiKwalifikField;
            }
            set {
                this.planWydatkiKwalifikField = value;
            }
        }
    }
}
#pragma warning restore 1591
