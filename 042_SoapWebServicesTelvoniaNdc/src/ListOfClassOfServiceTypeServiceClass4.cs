namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public partial class ListOfClassOfServiceTypeServiceClass4 {
        
        private string codeField;
        
        private string marketingNameField;
        
        private COS_AssocType4 associationsField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string MarketingName {
            get {
                return this.marketingNameField;
            }
            set {
                this.marketingNameField = value;
            }
        }
        
        /// <remarks/>
        public COS_AssocType4 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
}
