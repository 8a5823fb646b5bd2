namespace SoapWebServices.Telvonia.Ndc
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public class TransferPreferencesTypePricing12
    {

        private bool connectionPricingIndField;

        private bool connectionPricingIndFieldSpecified;

        /// <remarks/>
        [XmlAttribute()]
        public bool ConnectionPricingInd
        {
            get
            {
                return this.connectionPricingIndField;
            }
            set
            {
                this.connectionPricingIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ConnectionPricingIndSpecified
        {
            get
            {
                return this.connectionPricingIndFieldSpecified;
            }
            set
            {
                this.connectionPricingIndFieldSpecified = value;
            }
        }
    }
}
