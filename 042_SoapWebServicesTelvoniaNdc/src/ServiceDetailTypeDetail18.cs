namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class ServiceDetailTypeDetail18 {
        
        public ServiceCombinations18 ServiceCombinations {
            get {
                return this.serviceCombinationsField;
            }
            set {
                this.serviceCombinationsField = value;
            }
        }
        
        public ServiceCoupon18 ServiceCoupon {
            get {
                return this.serviceCouponField;
            }
            set {
                this.serviceCouponField = value;
            }
        }
        
        public ServiceFulfillment18 ServiceFulfillment {
            get {
                return this.serviceFulfillmentField;
            }
            set {
                this.serviceFulfillmentField = value;
            }
        }

        public ServiceItemQuantityRules18 ServiceItemQuantityRules
        {
            get
            {
                return this.serviceItemQuantityRulesField;
            }
            set
            {
                this.serviceItemQuantityRulesField = value;
            }
        }

        private ServiceCombinations18 serviceCombinationsField;

        private ServiceCoupon18 serviceCouponField;

        private ServiceFulfillment18 serviceFulfillmentField;

        private ServiceItemQuantityRules18 serviceItemQuantityRulesField;
    }
}
