namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceDefinitionTypeDetail3 {
        
        private ServiceCombinations3 serviceCombinationsField;
        
        private ServiceCoupon3 serviceCouponField;
        
        private ServiceFulfillment3 serviceFulfillmentField;
        
        private ServiceItemQuantityRules3 serviceItemQuantityRulesField;
        
        /// <remarks/>
        public ServiceCombinations3 ServiceCombinations {
            get {
                return this.serviceCombinationsField;
            }
            set {
                this.serviceCombinationsField = value;
            }
        }
        
        /// <remarks/>
        public ServiceCoupon3 ServiceCoupon {
            get {
                return this.serviceCouponField;
            }
            set {
                this.serviceCouponField = value;
            }
        }
        
        /// <remarks/>
        public ServiceFulfillment3 ServiceFulfillment {
            get {
                return this.serviceFulfillmentField;
            }
            set {
                this.serviceFulfillmentField = value;
            }
        }
        
        /// <remarks/>
        public ServiceItemQuantityRules3 ServiceItemQuantityRules {
            get {
                return this.serviceItemQuantityRulesField;
            }
            set {
                this.serviceItemQuantityRulesField = value;
            }
        }
    }
}
