namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=false)]
    public class FlightPriceRQ {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightPass", IsNullable=false)]
        public FlightPassGroupFlightPass1[] FlightPassGroup;
        
        public SaleInfo34 SaleInfo;
        
        public TicketingInfo1 TicketingInfo;
        
        public RecordLocator3 RecordLocator;
        
        public FlightPriceRQShoppingResponseIDs ShoppingResponseIDs;

        [System.Xml.Serialization.XmlElementAttribute("TravelerIDs")]
        public FlightPriceRQTravelerIDs[] TravelerIDs;

        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", typeof(Flight6), IsNullable=false)]
        public Flight6[] OriginDestination;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public FlightPriceRQService[] OptionalServices;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public FlightPriceRQService3[] ExcludedServices;

        [System.Xml.Serialization.XmlElementAttribute("PricingInfo")]
        public PricingInfo1[] PricingInfo;

        public InExchangeForTicket1 InExchangeForTicket;
        
        public ReferenceDefinitions34 ReferenceDefinitions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystemName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
        
        [System.ComponentModel.DefaultValueAttribute("N")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DetailedFareType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QueryID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightPriceRQAwards Awards;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
        
        public FlightPriceRQ() {
            this.DetailedFareType = "N";
        }
    }
}
