namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoDetailsSegmentInfoFlight
    {
        public PriceQuoteInfoDetailsSegmentInfoFlightMarketingFlight MarketingFlight;
        
        public string ClassOfService;
        
        public PriceQuoteInfoDetailsSegmentInfoFlightDeparture Departure;
        
        public PriceQuoteInfoDetailsSegmentInfoFlightArrival Arrival;
        
        public IdentifierFlight OperatingFlight;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string connectionIndicator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool stopOverConnOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopOverConnOverrideSpecified;
    }
}
