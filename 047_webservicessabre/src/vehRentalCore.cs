namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
    public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehRentalCore {
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehRentalCoreDropOffLocationDetails DropOffLocationDetails;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehRentalCoreFlightSegment FlightSegment;
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehRentalCoreLocationDetails LocationDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PickUpDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PickUpDay;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReturnDateTime;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
    public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehRentalCoreFlightSegmentMarketingAirline {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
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
    public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehRentalCoreLocationDetails {
        
        /// <remarks/>
        public TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehRentalCoreLocationDetailsContactNumbers ContactNumbers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtendedLocationCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
    public partial class TravelItineraryReadRSTravelItineraryItineraryInfoItemVehicleVehRentalCoreLocationDetailsContactNumbersContactNumber {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Phone;
    }
}
