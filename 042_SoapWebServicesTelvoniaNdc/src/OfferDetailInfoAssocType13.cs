namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferDetailInfoAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailInfoAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class OfferDetailInfoAssocType13 {
        
        private string offerInstructionReferencesField;
        
        private string offerPenaltyReferencesField;
        
        private string offerTermReferencesField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string OfferInstructionReferences {
            get {
                return this.offerInstructionReferencesField;
            }
            set {
                this.offerInstructionReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string OfferPenaltyReferences {
            get {
                return this.offerPenaltyReferencesField;
            }
            set {
                this.offerPenaltyReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string OfferTermReferences {
            get {
                return this.offerTermReferencesField;
            }
            set {
                this.offerTermReferencesField = value;
            }
        }
    }
}
