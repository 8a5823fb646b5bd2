namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class BaggageItemTypeBagDetail3 {

        private string validatingCarrierField;

        private CheckedBags3 checkedBagsField;

        private CarryOnBags3 carryOnBagsField;

        private BagDisclosureType3 disclosureField;

        private BaggageItemTypeBagDetailPrice3 priceField;

        private BagDetailAssociation3 bagDetailAssociationField;

        /// <remarks/>
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }

        /// <remarks/>
        public CheckedBags3 CheckedBags {
            get {
                return this.checkedBagsField;
            }
            set {
                this.checkedBagsField = value;
            }
        }

        /// <remarks/>
        public CarryOnBags3 CarryOnBags {
            get {
                return this.carryOnBagsField;
            }
            set {
                this.carryOnBagsField = value;
            }
        }

        /// <remarks/>
        public BagDisclosureType3 Disclosure {
            get {
                return this.disclosureField;
            }
            set {
                this.disclosureField = value;
            }
        }

        /// <remarks/>
        public BaggageItemTypeBagDetailPrice3 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        /// <remarks/>
        public BagDetailAssociation3 BagDetailAssociation {
            get {
                return this.bagDetailAssociationField;
            }
            set {
                this.bagDetailAssociationField = value;
            }
        }
    }
}
