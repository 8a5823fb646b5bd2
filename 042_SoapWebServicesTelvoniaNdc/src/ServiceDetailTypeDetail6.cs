namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class ServiceDetailTypeDetail6 {

        private ServiceCombinations6 serviceCombinationsField;

        private ServiceCoupon6 serviceCouponField;

        private ServiceFulfillment6 serviceFulfillmentField;

        private ServiceItemQuantityRules6 serviceItemQuantityRulesField;

        public ServiceCombinations6 ServiceCombinations {
            get {
                return this.serviceCombinationsField;
            }
            set {
                this.serviceCombinationsField = value;
            }
        }

        public ServiceCoupon6 ServiceCoupon {
            get {
                return this.serviceCouponField;
            }
            set {
                this.serviceCouponField = value;
            }
        }

        public ServiceFulfillment6 ServiceFulfillment {
            get {
                return this.serviceFulfillmentField;
            }
            set {
                this.serviceFulfillmentField = value;
            }
        }

        public ServiceItemQuantityRules6 ServiceItemQuantityRules {
            get {
                return this.serviceItemQuantityRulesField;
            }
            set {
                this.serviceItemQuantityRulesField = value;
            }
        }
    }
}
