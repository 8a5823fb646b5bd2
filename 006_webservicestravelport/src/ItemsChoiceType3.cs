namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IncludeInSchema=false)]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v53_0:BookingSource")]
        BookingSource,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v53_0:CorporateDiscountID")]
        CorporateDiscountID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v53_0:Guarantee")]
        Guarantee,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v53_0:LoyaltyCard")]
        LoyaltyCard,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v53_0:ReservationName")]
        ReservationName,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v53_0:ThirdPartyInformation")]
        ThirdPartyInformation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v53_0:TravelComplianceData")]
        TravelComplianceData,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/hotel_v53_0:AssociatedRemark")]
        AssociatedRemark,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/hotel_v53_0:BookingConfirmation")]
        BookingConfirmation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/hotel_v53_0:GuestInformation")]
        GuestInformation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/hotel_v53_0:HotelBedding")]
        HotelBedding,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/hotel_v53_0:HotelCommission")]
        HotelCommission,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/hotel_v53_0:HotelRateInfo")]
        HotelRateInfo,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/hotel_v53_0:HotelSpecialRequest")]
        HotelSpecialRequest,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/hotel_v53_0:HotelStay")]
        HotelStay,
        // the names below are used by callers in this tree
        BaggageAllowanceRefID = 15,
    }
}
