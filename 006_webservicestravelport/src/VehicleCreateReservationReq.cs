using System;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.travelport {
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/universal_v53_0")]
    [XmlRoot(Namespace = "http://www.travelport.com/schema/universal_v53_0", IsNullable = false)]
    public class VehicleCreateReservationReq : BaseCreateWithFormOfPaymentReq1 {

        [XmlElement("Email", typeof(Email1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [XmlElement("PhoneNumber", typeof(PhoneNumber1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [XmlElement("SpecialEquipment", typeof(SpecialEquipment1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [XmlElement("PaymentInformation", typeof(PaymentInformation), Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
        [XmlElement("Vehicle", typeof(Vehicle), Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
        [XmlElement("VehicleDateLocation", typeof(VehicleDateLocation), Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
        [XmlElement("VehicleSpecialRequest", typeof(VehicleSpecialRequest), Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
        public object[] Items;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public PointOfSale1 PointOfSale;
        [XmlElement("CollectionAddress", typeof(CollectionAddress), Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
        [XmlElement("DeliveryAddress", typeof(DeliveryAddress), Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
        [XmlElement("FlightArrivalInformation", typeof(FlightArrivalInformation), Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
        public object[] Items1;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public Guarantee1 Guarantee;
        [XmlElement("AssociatedRemark", Namespace = "http://www.travelport.com/schema/vehicle_v53_0")]
        public AssociatedRemark2[] Items2;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public BookingSource1 BookingSource;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ReservationName ReservationName;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ThirdPartyInformation ThirdPartyInformation;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ActionStatus1 ActionStatus;
        [XmlElement("ReviewBooking", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ReviewBooking[] ReviewBooking;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool MandatoryRateMatch;

        public VehicleCreateReservationReq()
        {
            this.MandatoryRateMatch = false;
        }
    }
}
