#pragma warning disable 1591

namespace KSI_153_v3 {
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KlasyfikacjaProjektu {

        private TTematPriorytetu tematPriorytetuField;

        private TFormaFinansowania formaFinansowaniaField;

        private TObszarRealizacji obszarRealizacjiField;

        private TDzialGospodarki dzialGospodarkiField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TTematPriorytetu TematPriorytetu
        {
            get
            {
                return this.tematPriorytetuField;
            }
            set
            {
                this.tematPriorytetuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TFormaFinansowania FormaFinansowania
        {
            get
            {
                return this.formaFinansowaniaField;
            }
            set
            {
                this.formaFinansowaniaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TObszarRealizacji ObszarRealizacji
        {
            get
            {
                return this.obszarRealizacjiField;
            }
            set
            {
                this.obszarRealizacjiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TDzialGospodarki DzialGospodarki
        {
            get
            {
                return this.dzialGospodarkiField;
            }
            set
            {
                this.dzialGospodarkiField = value;
            }
        }
    }
}

#pragma warning restore 1591
