namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingMessages", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = false)]
    public partial class MarketingMessages16
    {
        private MarketingMessagesMarketMessage16[] marketMessageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MarketMessage")]
        public MarketingMessagesMarketMessage16[] MarketMessage
        {
            get
            {
                return this.marketMessageField;
            }
            set
            {
                this.marketMessageField = value;
            }
        }
    }
}
