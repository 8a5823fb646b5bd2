namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class NoticesNotice16
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InventoryGuaranteeNotif", typeof(InventoryGuaranteeNotif16))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentRulesNotice", typeof(PaymentRulesNotice16))]
        [System.Xml.Serialization.XmlElementAttribute("PriceVarianceNotice", typeof(PriceVarianceNotice16))]
        [System.Xml.Serialization.XmlElementAttribute("PricingParametersNotice", typeof(PricingParametersNotice16))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceFilterNotice", typeof(ServiceFilterNotice16))]
        [System.Xml.Serialization.XmlElementAttribute("TaxExemptionNotice", typeof(TaxExemptionNotice16))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
