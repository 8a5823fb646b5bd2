namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferDetailInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class OfferDetailInfoAssocType2 {
        
        private string offerInstructionReferencesField;
        
        private string offerPenaltyReferencesField;
        
        private string offerTermReferencesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string OfferInstructionReferences {
            get {
                return this.offerInstructionReferencesField;
            }
            set {
                this.offerInstructionReferencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string OfferPenaltyReferences {
            get {
                return this.offerPenaltyReferencesField;
            }
            set {
                this.offerPenaltyReferencesField = value;
            }
        }
        
        /// <remarks/>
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
