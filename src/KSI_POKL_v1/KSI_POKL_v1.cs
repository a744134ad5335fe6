/*
 * Declares the classes XmlSerializer maps to a document whose root Dokumenty carries two
 * attributes and repeated Projekt elements. Each Projekt holds a header, indicator rows and groups
 * of progress rows. Elements are written unqualified with no namespace, and each array property
 * appears as repeated sibling elements without a wrapper. Unset optional decimals on indicator
 * rows are left out through the ShouldSerialize pattern, while Wartosc on progress rows is always
 * written.
 */
namespace KSI_POKL_v1 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Project header. IsNullable on XmlRoot lets a null instance serialised as the document root
    /// be written with xsi:nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class TNaglowek {
        
        private string typDokumentuField;
        
        /// <summary>
        /// sbyte, so only -128 to 127 fit; a larger value in a file fails deserialisation.
        /// </summary>
        private sbyte wariantTypuDokumentuField;
        
        private string numerProjektuField;
        
        private string lokalnyIdProjektuField;
        
        /// <summary>
        /// New instances start with TypDokumentu "WSPOKL" and variant 1. When deserialising,
        /// elements present in the file replace these defaults and absent ones keep them.
        /// </summary>
        public TNaglowek() {
            this.typDokumentuField = "WSPOKL";
            this.wariantTypuDokumentuField = ((sbyte)(1));
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypDokumentu {
            get {
                return this.typDokumentuField;
            }
            set {
                this.typDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte WariantTypuDokumentu {
            get {
                return this.wariantTypuDokumentuField;
            }
            set {
                this.wariantTypuDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumerProjektu {
            get {
                return this.numerProjektuField;
            }
            set {
                this.numerProjektuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LokalnyIdProjektu {
            get {
                return this.lokalnyIdProjektuField;
            }
            set {
                this.lokalnyIdProjektuField = value;
            }
        }
    }
    
    /// <summary>
    /// Indicator row; Kod is declared as xs:normalizedString.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class TWskaznikiProjektuWiersz {
        
        private string kodField;
        
        private System.Nullable<decimal> wartoscBazowaField;
        
        private System.Nullable<decimal> wartoscDocelowaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<decimal> WartoscBazowa {
            get {
                return this.wartoscBazowaField;
            }
            set {
                this.wartoscBazowaField = value;
            }
        }
        
        /// <summary>
        /// Follows the XmlSerializer ShouldSerialize&lt;Property&gt; convention: WartoscBazowa is
        /// emitted only when it holds a value, so an unset value leaves no element at all;
        /// ShouldSerializeWartoscDocelowa does the same.
        /// </summary>
        public bool ShouldSerializeWartoscBazowa() {
            return WartoscBazowa.HasValue;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Nullable<decimal> WartoscDocelowa {
            get {
                return this.wartoscDocelowaField;
            }
            set {
                this.wartoscDocelowaField = value;
            }
        }
        
        public bool ShouldSerializeWartoscDocelowa() {
            return WartoscDocelowa.HasValue;
        }
    }
    
    /// <summary>
    /// Progress value for one code and one payment application. Wartosc is a plain decimal, so it
    /// is always written and reads as 0 when the element is missing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class TPostepWiersz {
        
        private string wniosekPlatniczyField;
        
        private string kodField;
        
        private decimal wartoscField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WniosekPlatniczy {
            get {
                return this.wniosekPlatniczyField;
            }
            set {
                this.wniosekPlatniczyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
    }
    
    /// <summary>
    /// IsNullable=false on the root means a null instance is not written with xsi:nil, unlike the
    /// row and header types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Projekt {
        
        private TNaglowek naglowekField;
        
        private TWskaznikiProjektuWiersz[] wskaznikiProjektuField;
        
        private ProjektPostepRzeczowy[] postepRzeczowyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <summary>
        /// Each array item becomes its own WskaznikiProjektu element directly under Projekt; a null
        /// array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("WskaznikiProjektu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TWskaznikiProjektuWiersz[] WskaznikiProjektu {
            get {
                return this.wskaznikiProjektuField;
            }
            set {
                this.wskaznikiProjektuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PostepRzeczowy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProjektPostepRzeczowy[] PostepRzeczowy {
            get {
                return this.postepRzeczowyField;
            }
            set {
                this.postepRzeczowyField = value;
            }
        }
    }
    
    /// <summary>
    /// One PostepRzeczowy element, whose PostepDlaWniosku children fill the array.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ProjektPostepRzeczowy {
        
        private TPostepWiersz[] postepDlaWnioskuField;
        
        [System.Xml.Serialization.XmlElementAttribute("PostepDlaWniosku", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TPostepWiersz[] PostepDlaWniosku {
            get {
                return this.postepDlaWnioskuField;
            }
            set {
                this.postepDlaWnioskuField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Dokumenty {
        
        private Projekt[] projektField;
        
        private string idSystemuLokalnegoField;
        
        private System.DateTime dataUtworzeniaField;
        
        /// <summary>
        /// Each Projekt element directly under the root becomes one array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Projekt")]
        public Projekt[] Projekt {
            get {
                return this.projektField;
            }
            set {
                this.projektField = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute of the root, not as a child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idSystemuLokalnego {
            get {
                return this.idSystemuLokalnegoField;
            }
            set {
                this.idSystemuLokalnegoField = value;
            }
        }
        
        /// <summary>
        /// Written as an xs:dateTime attribute. The field is not nullable, so a default DateTime is
        /// written when nothing is set.
        /// </summary>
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
