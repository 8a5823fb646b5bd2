namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class OfferTimeLimitSetType28 {
        
        private OfferTimeLimitSetTypeOfferExpiration18 offerExpirationField;
        
        private CoreDateGrpType18 paymentField;
        
        private OfferTimeLimitSetTypeOtherLimit18[] otherLimitsField;
        
        private string refsField;
        
        public OfferTimeLimitSetTypeOfferExpiration18 OfferExpiration {
            get {
                return this.offerExpirationField;
            }
            set {
                this.offerExpirationField = value;
            }
        }
        
        public CoreDateGrpType18 Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherLimit", IsNullable=false)]
        public OfferTimeLimitSetTypeOtherLimit18[] OtherLimits {
            get {
                return this.otherLimitsField;
            }
            set {
                this.otherLimitsField = value;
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
