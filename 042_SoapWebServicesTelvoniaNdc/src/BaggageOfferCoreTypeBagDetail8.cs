namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class BaggageOfferCoreTypeBagDetail8 {
        
        private string validatingCarrierField;
        
        private BagOfferAssocType8 associationsField;
        
        private CheckedBags8 checkedBagsField;
        
        private CarryOnBags8 carryOnBagsField;
        
        private BagDisclosureType8 disclosureField;
        
        private BaggageOfferCoreTypeBagDetailPrice8 priceField;
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        public BagOfferAssocType8 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public CheckedBags8 CheckedBags {
            get {
                return this.checkedBagsField;
            }
            set {
                this.checkedBagsField = value;
            }
        }
        
        public CarryOnBags8 CarryOnBags {
            get {
                return this.carryOnBagsField;
            }
            set {
                this.carryOnBagsField = value;
            }
        }
        
        public BagDisclosureType8 Disclosure {
            get {
                return this.disclosureField;
            }
            set {
                this.disclosureField = value;
            }
        }
        
        public BaggageOfferCoreTypeBagDetailPrice8 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
    }
}
