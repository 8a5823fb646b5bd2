namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public partial class ServiceDefinitionTypeDetail2
    {

        private ServiceCombinations2 serviceCombinationsField;

        private ServiceCoupon2 serviceCouponField;

        private ServiceFulfillment2 serviceFulfillmentField;

        private ServiceItemQuantityRules2 serviceItemQuantityRulesField;

        /// <remarks/>
        public ServiceCombinations2 ServiceCombinations
        {
            get
            {
                return serviceCombinationsField;
            }
            set
            {
                serviceCombinationsField = value;
            }
        }

        /// <remarks/>
        public ServiceCoupon2 ServiceCoupon
        {
            get
            {
                return serviceCouponField;
            }
            set
            {
                serviceCouponField = value;
            }
        }

        /// <remarks/>
        public ServiceFulfillment2 ServiceFulfillment
        {
            get
            {
                return serviceFulfillmentField;
            }
            set
            {
                serviceFulfillmentField = value;
            }
        }

        /// <remarks/>
        public ServiceItemQuantityRules2 ServiceItemQuantityRules
        {
            get
            {
                return serviceItemQuantityRulesField;
            }
            set
            {
                serviceItemQuantityRulesField = value;
            }
        }
    }
}
