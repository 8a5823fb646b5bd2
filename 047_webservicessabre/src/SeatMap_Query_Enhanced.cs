namespace webservices.sabre
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatMap_Query_Enhanced
    {
        
        /// <remarks/>
        public Request RequestType;
        
        /// <remarks/>
        public Flight Flight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CabinDefinition", typeof(CabinDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("PricedCabinCriteria", typeof(PricedCabinCriteria))]
        public object Item;
        
        /// <remarks/>
        public string Currency;
        
        /// <remarks/>
        public string PNRLocator;
        
        /// <remarks/>
        public string AirlineRecordLocator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareAvailQualifiers")]
        public FareAvailQualifiers[] FareAvailQualifiers;
        
        /// <remarks/>
        public POS1 POS;
        
        /// <remarks/>
        public JourneyData1 JourneyData;
        
        /// <remarks/>
        public FareGroup1 FareGroup;
        
        /// <remarks/>
        public SeatMapSource SeatMapSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatMapSourceSpecified;
        
        /// <remarks/>
        public Client Client;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClientSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string correlationID;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatReq : Seat_ReqType
    {
    }
}
