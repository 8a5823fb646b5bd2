namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class BaggageOfferCoreTypeBagDetail15 {
        
        private string validatingCarrierField;
        
        private BagOfferAssocType15 associationsField;
        
        private CheckedBags15 checkedBagsField;
        
        private CarryOnBags15 carryOnBagsField;
        
        private BagDisclosureType15 disclosureField;
        
        private BaggageOfferCoreTypeBagDetailPrice15 priceField;
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        public BagOfferAssocType15 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public CheckedBags15 CheckedBags {
            get {
                return this.checkedBagsField;
            }
            set {
                this.checkedBagsField = value;
            }
        }
        
        public CarryOnBags15 CarryOnBags {
            get {
                return this.carryOnBagsField;
            }
            set {
                this.carryOnBagsField = value;
            }
        }
        
        public BagDisclosureType15 Disclosure {
            get {
                return this.disclosureField;
            }
            set {
                this.disclosureField = value;
            }
        }
        
        public BaggageOfferCoreTypeBagDetailPrice15 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
    }
}
