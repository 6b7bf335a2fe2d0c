namespace cepikService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://skp.api.cepik.coi.gov.pl")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StanLicznikaRozszerzonyBT : StanLicznika {
        
        private long wartoscStanuLicznikaField;

        private bool wartoscStanuLicznikaFieldSpecified;

        private string bladOdczytuLicznikaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long wartoscStanuLicznika {
            get {
                return this.wartoscStanuLicznikaField;
            }
            set {
                this.wartoscStanuLicznikaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscStanuLicznikaSpecified {
            get {
                return this.wartoscStanuLicznikaFieldSpecified;
            }
            set {
                this.wartoscStanuLicznikaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bladOdczytuLicznika {
            get {
                return this.bladOdczytuLicznikaField;
            }
            set {
                this.bladOdczytuLicznikaField = value;
            }
        }
    }
}
