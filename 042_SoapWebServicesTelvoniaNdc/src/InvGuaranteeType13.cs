namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvGuaranteeType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InvGuaranteeType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class InvGuaranteeType13 {
        
        private InvGuaranteeTypeInvGuaranteeTimeLimit13 invGuaranteeTimeLimitField;
        
        private string invGuaranteeIDField;
        
        private string offerReferencesField;
        
        private string refsField;
        
        public InvGuaranteeTypeInvGuaranteeTimeLimit13 InvGuaranteeTimeLimit {
            get {
                return this.invGuaranteeTimeLimitField;
            }
            set {
                this.invGuaranteeTimeLimitField = value;
            }
        }
        
        public string InvGuaranteeID {
            get {
                return this.invGuaranteeIDField;
            }
            set {
                this.invGuaranteeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string OfferReferences {
            get {
                return this.offerReferencesField;
            }
            set {
                this.offerReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
