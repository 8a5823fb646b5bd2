namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class TransferPreferencesTypePricing2
    {
        private bool connectionPricingIndField;

        private bool connectionPricingIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
