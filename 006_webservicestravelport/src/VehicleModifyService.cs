namespace webservices.travelport {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class VehicleDelete {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElement Element;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class VehicleUpdate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingSource", typeof(BookingSource1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("DriversLicense", typeof(DriversLicense1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("Guarantee", typeof(Guarantee1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", typeof(LoyaltyCard1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ThirdPartyInformation", typeof(ThirdPartyInformation), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", typeof(TravelComplianceData1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", typeof(AssociatedRemark2), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("CollectionAddress", typeof(CollectionAddress), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryAddress", typeof(DeliveryAddress), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("FlightArrivalInformation", typeof(FlightArrivalInformation), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("PaymentInformation", typeof(PaymentInformation), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("VehiclePickupDateLocation", typeof(VehiclePickupDateLocation), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("VehicleRateInfo", typeof(VehicleRateInfo), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("VehicleReturnDateLocation", typeof(VehicleReturnDateLocation), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("VehicleSpecialRequest", typeof(VehicleSpecialRequest), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("VehicleTypeIdentifier", typeof(VehicleTypeIdentifier), Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }
}
