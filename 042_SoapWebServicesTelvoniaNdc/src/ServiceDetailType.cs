namespace SoapWebServices.Telvonia.Ndc
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDetailType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDetailType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class ServiceDetailType8 : ServiceCoreType8 {
        private ServiceDetailTypeDetail8 detailField;

        public ServiceDetailTypeDetail8 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class ServiceDetailTypeDetail8 {
        private ServiceCombinations8 serviceCombinationsField;

        private ServiceCoupon8 serviceCouponField;

        private ServiceFulfillment8 serviceFulfillmentField;

        private ServiceItemQuantityRules8 serviceItemQuantityRulesField;
        public ServiceCombinations8 ServiceCombinations
        {
            get
            {
                return this.serviceCombinationsField;
            }
            set
            {
                this.serviceCombinationsField = value;
            }
        }

        public ServiceCoupon8 ServiceCoupon
        {
            get
            {
                return this.serviceCouponField;
            }
            set
            {
                this.serviceCouponField = value;
            }
        }

        public ServiceFulfillment8 ServiceFulfillment
        {
            get
            {
                return this.serviceFulfillmentField;
            }
            set
            {
                this.serviceFulfillmentField = value;
            }
        }

        public ServiceItemQuantityRules8 ServiceItemQuantityRules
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
    }
}
