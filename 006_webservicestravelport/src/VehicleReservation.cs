namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0", IsNullable=false)]
    public class VehicleReservation : BaseReservation1 {
        [System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public BookingTravelerRef1[] BookingTravelerRef;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public ReservationName ReservationName;
        [System.Xml.Serialization.XmlElementAttribute("Email", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Email1[] Email;
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public PhoneNumber1[] PhoneNumber;
        public VehicleDateLocation VehicleDateLocation;
        public Vehicle Vehicle;
        [System.Xml.Serialization.XmlElementAttribute("SpecialEquipment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public SpecialEquipment1[] SpecialEquipment;
        public VehicleSpecialRequest VehicleSpecialRequest;
        public PaymentInformation PaymentInformation;
        public DeliveryAddress DeliveryAddress;
        public CollectionAddress CollectionAddress;
        public FlightArrivalInformation FlightArrivalInformation;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Guarantee1 Guarantee;
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark")]
        public AssociatedRemark2[] AssociatedRemark;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public BookingSource1 BookingSource;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public ThirdPartyInformation ThirdPartyInformation;
        [System.Xml.Serialization.XmlElementAttribute("SellMessage", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public string[] SellMessage;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingConfirmation;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassiveProviderReservationInfoRef;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelOrder;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ProviderSegmentOrder;
        public VehicleReservation() {
        }
    }
}
