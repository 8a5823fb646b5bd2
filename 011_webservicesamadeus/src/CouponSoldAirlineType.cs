namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CouponSoldAirlineType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public CouponSoldAirlineTypeDepartureDateTime DepartureDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public CouponSoldAirlineTypeArrivalDateTime ArrivalDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public CouponSoldAirlineTypeStops Stops;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string InfoSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TourOperatorFlightID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Departure Departure;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Arrival Arrival;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public CouponSoldAirlineTypeOperatingCarrier OperatingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public MarketingCarrierFlightType MarketingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment[] Equipment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SeatNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public AddlBaggageInfoType TicketedBaggageAllowance;
        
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
