namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_TravelSector_Base {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Activity/Attraction/Theme Park")]
        ActivityAttractionThemePark,
        
        /// <remarks/>
        Airline,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Bed And Breakfast/Hostel")]
        BedAndBreakfastHostel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Car Rental")]
        CarRental,
        
        /// <remarks/>
        Casino,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Convention/Visitor Bureau")]
        ConventionVisitorBureau,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Cruise Line")]
        CruiseLine,
        
        /// <remarks/>
        Ferry,
        
        /// <remarks/>
        Golf,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Ground Transportation: Black Car/Limousine")]
        GroundTransportationBlackCarLimousine,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Ground Transportation: Bus/Taxi")]
        GroundTransportationBusTaxi,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hotel/Resort")]
        HotelResort,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Multi Modal Packages")]
        MultiModalPackages,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Passenger Rail Line")]
        PassengerRailLine,
        
        /// <remarks/>
        Restaurant,
        
        /// <remarks/>
        Spa,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tour Operator: Day Tour")]
        TourOperatorDayTour,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tour Operator: Package Tour")]
        TourOperatorPackageTour,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Agent")]
        TravelAgent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Market Research Organization")]
        TravelMarketResearchOrganization,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Insurance")]
        TravelInsurance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Media")]
        TravelMedia,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Vacation Rental")]
        VacationRental,
        
        /// <remarks/>
        Other_,
    }
}
