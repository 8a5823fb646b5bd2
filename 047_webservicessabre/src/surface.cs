namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
    public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemSurface {
        
        /// <remarks/>
        public string ArrivalDepartureIdentifier;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemSurfaceFlightSegment FlightSegment;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemSurfaceOriginLocation OriginLocation;
        
        /// <remarks/>
        public string POS;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemSurfaceVendor Vendor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumberInParty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPast;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPastSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
    public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemSurfaceFlightSegment {
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemSurfaceFlightSegmentDestinationLocation DestinationLocation;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemSurfaceFlightSegmentMarketingAirline MarketingAirline;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemSurfaceFlightSegmentOriginLocation OriginLocation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
    public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemSurfaceFlightSegmentMarketingAirline {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
    }
}
