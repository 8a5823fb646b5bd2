namespace webservices.travelport {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class HotelUpdate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingSource", typeof(BookingSource1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("CorporateDiscountID", typeof(CorporateDiscountID1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("Guarantee", typeof(Guarantee1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", typeof(LoyaltyCard1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ReservationName", typeof(ReservationName), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ThirdPartyInformation", typeof(ThirdPartyInformation), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", typeof(TravelComplianceData1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", typeof(AssociatedRemark1), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("BookingConfirmation", typeof(string), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("GuestInformation", typeof(GuestInformation), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelBedding", typeof(HotelBedding), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelCommission", typeof(string), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelRateInfo", typeof(HotelRateInfo), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelSpecialRequest", typeof(HotelSpecialRequest), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelStay", typeof(HotelStay), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }
}
