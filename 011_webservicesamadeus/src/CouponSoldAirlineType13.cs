namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("CouponSoldAirlineType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponSoldAirlineType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class CouponSoldAirlineType13 {
        
        /// <remarks/>
        public CouponSoldAirlineTypeDepartureDateTime13 DepartureDateTime;
        
        /// <remarks/>
        public CouponSoldAirlineTypeArrivalDateTime13 ArrivalDateTime;
        
        /// <remarks/>
        public CouponSoldAirlineTypeStops13 Stops;
        
        /// <remarks/>
        public string InfoSource;
        
        /// <remarks/>
        public string TourOperatorFlightID;
        
        /// <remarks/>
        public Departure13 Departure;
        
        /// <remarks/>
        public Arrival13 Arrival;
        
        /// <remarks/>
        public CouponSoldAirlineTypeOperatingCarrier13 OperatingCarrier;
        
        /// <remarks/>
        public MarketingCarrierFlightType13 MarketingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment13[] Equipment;
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public string SeatNumber;
        
        /// <remarks/>
        public AddlBaggageInfoType13 TicketedBaggageAllowance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MetadataToken;
    }
}
