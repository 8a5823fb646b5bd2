namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class ServiceDefinitionTypeDetail13 {
        
        private ServiceCombinations13 serviceCombinationsField;
        
        private ServiceCoupon13 serviceCouponField;
        
        private ServiceFulfillment13 serviceFulfillmentField;
        
        private ServiceItemQuantityRules13 serviceItemQuantityRulesField;
        
        public ServiceCombinations13 ServiceCombinations {
            get {
                return this.serviceCombinationsField;
            }
            set {
                this.serviceCombinationsField = value;
            }
        }
        
        public ServiceCoupon13 ServiceCoupon {
            get {
                return this.serviceCouponField;
            }
            set {
                this.serviceCouponField = value;
            }
        }
        
        public ServiceFulfillment13 ServiceFulfillment {
            get {
                return this.serviceFulfillmentField;
            }
            set {
                this.serviceFulfillmentField = value;
            }
        }
        
        public ServiceItemQuantityRules13 ServiceItemQuantityRules {
            get {
                return this.serviceItemQuantityRulesField;
            }
            set {
                this.serviceItemQuantityRulesField = value;
            }
        }
    }
}
