namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class ServiceDetailTypeDetail5 {
        
        private ServiceCombinations5 serviceCombinationsField;
        
        private ServiceCoupon5 serviceCouponField;
        
        private ServiceFulfillment5 serviceFulfillmentField;
        
        private ServiceItemQuantityRules5 serviceItemQuantityRulesField;
        
        /// <remarks/>
        public ServiceCombinations5 ServiceCombinations {
            get {
                return this.serviceCombinationsField;
            }
            set {
                this.serviceCombinationsField = value;
            }
        }
        
        /// <remarks/>
        public ServiceCoupon5 ServiceCoupon {
            get {
                return this.serviceCouponField;
            }
            set {
                this.serviceCouponField = value;
            }
        }
        
        /// <remarks/>
        public ServiceFulfillment5 ServiceFulfillment {
            get {
                return this.serviceFulfillmentField;
            }
            set {
                this.serviceFulfillmentField = value;
            }
        }
        
        /// <remarks/>
        public ServiceItemQuantityRules5 ServiceItemQuantityRules {
            get {
                return this.serviceItemQuantityRulesField;
            }
            set {
                this.serviceItemQuantityRulesField = value;
            }
        }
    }
}
