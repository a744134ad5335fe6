namespace KSI_153_v3
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class WniosekPlatnosc {
        
        private TNaglowek naglowekField;
        
        private TWniosekPlatniczy wniosekPlatniczyField;
        
        private TZrodlaFinansowania zrodlaFinansowaniaField;
        
        private THarmonogramPlatnosci harmonogramPlatnosciField;
        
        private TZestawienieDokumentow zestDokPotwWydatkiField;
        
        private WniosekPlatnoscWskaznikiProjektu wskaznikiProjektuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TWniosekPlatniczy WniosekPlatniczy {
            get {
                return this.wniosekPlatniczyField;
            }
            set {
                this.wniosekPlatniczyField = value;
            }
        }
        
        /// <remarks/>
        public TZrodlaFinansowania ZrodlaFinansowania {
            get {
                return this.zrodlaFinansowaniaField;
            }
            set {
                this.zrodlaFinansowaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public THarmonogramPlatnosci HarmonogramPlatnosci {
            get {
                return this.harmonogramPlatnosciField;
            }
            set {
                this.harmonogramPlatnosciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TZestawienieDokumentow ZestDokPotwWydatki {
            get {
                return this.zestDokPotwWydatkiField;
            }
            set {
                this.zestDokPotwWydatkiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WniosekPlatnoscWskaznikiProjektu WskaznikiProjektu {
            get {
                return this.wskaznikiProjektuField;
            }
            set {
                this.wskaznikiProjektuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class WniosekPlatnoscWskaznikiProjektu {
        
        private TWskaznikiWiersz[] wskaznikiProduktuField;
        
        private TWskaznikiWiersz[] wskaznikiRezultatuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WskaznikProduktu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public TWskaznikiWiersz[] WskaznikiProduktu {
            get {
                return this.wskaznikiProduktuField;
            }
            set {
                this.wskaznikiProduktuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("WskaznikRezultatu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public TWskaznikiWiersz[] WskaznikiRezultatu {
            get {
                return this.wskaznikiRezultatuField;
            }
            set {
                this.wskaznikiRezultatuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Dokumenty {
        
        private WniosekPlatnosc[] wniosekPlatnoscField;
        
        private string idSystemuLokalnegoField;
        
        private System.DateTime dataUtworzeniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WniosekPlatnosc")]
        public WniosekPlatnosc[] WniosekPlatnosc {
            get {
                return this.wniosekPlatnoscField;
            }
            set {
                this.wniosekPlatnoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idSystemuLokalnego {
            get {
                return this.idSystemuLokalnegoField;
            }
            set {
                this.idSystemuLokalnegoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dataUtworzenia {
            get {
                return this.dataUtworzeniaField;
            }
            set {
                this.dataUtworzeniaField = value;
            }
        }
    }
}
