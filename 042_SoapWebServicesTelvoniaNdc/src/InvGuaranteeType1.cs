namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvGuaranteeType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("InvGuaranteeType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class InvGuaranteeType1 {
        
        private InvGuaranteeTypeInvGuaranteeTimeLimit1 invGuaranteeTimeLimitField;
        
        private string invGuaranteeIDField;
        
        private string offerReferencesField;
        
        private string refsField;
        
        /// <remarks/>
        public InvGuaranteeTypeInvGuaranteeTimeLimit1 InvGuaranteeTimeLimit {
            get {
                return this.invGuaranteeTimeLimitField;
            }
            set {
                this.invGuaranteeTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        public string InvGuaranteeID {
            get {
                return this.invGuaranteeIDField;
            }
            set {
                this.invGuaranteeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string OfferReferences {
            get {
                return this.offerReferencesField;
            }
            set {
                this.offerReferencesField = value;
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
    }
}
