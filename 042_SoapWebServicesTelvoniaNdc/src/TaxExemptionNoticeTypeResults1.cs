namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class TaxExemptionNoticeTypeResults1
    {
        private TaxExemptionNoticeTypeResultsTaxExemption1[] taxExemptionField;

        private bool exemptionAppliedIndField;

        private bool exemptionAppliedIndFieldSpecified;

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("TaxExemption")]
        public TaxExemptionNoticeTypeResultsTaxExemption1[] TaxExemption
        {
            get
            {
                return this.taxExemptionField;
            }
            set
            {
                this.taxExemptionField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptionAppliedInd
        {
            get
            {
                return this.exemptionAppliedIndField;
            }
            set
            {
                this.exemptionAppliedIndField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptionAppliedIndSpecified
        {
            get
            {
                return this.exemptionAppliedIndFieldSpecified;
            }
            set
            {
                this.exemptionAppliedIndFieldSpecified = value;
            }
        }
    }
}
