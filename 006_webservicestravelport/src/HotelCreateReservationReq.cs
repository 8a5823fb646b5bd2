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
    public class HotelCreateReservationReq : BaseCreateWithFormOfPaymentReq1 {

        [XmlElement("Email", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public Email1[] Email;
        [XmlElement("PhoneNumber", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public PhoneNumber1[] PhoneNumber;
        [XmlElement("HotelRateDetail", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelRateDetail[] HotelRateDetail;
        [XmlElement("HotelProperty", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelProperty[] HotelProperty;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ThirdPartyInformation ThirdPartyInformation;
        [XmlElement("HotelStay", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelStay[] HotelStay;
        [XmlElement("Guarantee", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public Guarantee1[] Guarantee;
        [XmlElement("HotelSpecialRequest", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelSpecialRequest[] HotelSpecialRequest;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public PointOfSale1 PointOfSale;
        [XmlElement(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public PromotionCode PromotionCode;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public BookingSource1 BookingSource;
        [XmlElement("HotelBedding", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelBedding[] HotelBedding;
        [XmlElement("GuestInformation", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public GuestInformation[] GuestInformation;
        [XmlElement("AssociatedRemark", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public AssociatedRemark1[] AssociatedRemark;
        [XmlElement("ReservationName", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ReservationName[] ReservationName;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ActionStatus1 ActionStatus;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public HostToken1 HostToken;
        [XmlElement("ReviewBooking", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ReviewBooking[] ReviewBooking;
        [XmlElement(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public string HotelCommission;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool UserAcceptance;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool MandatoryRateMatch;
        [XmlAttribute]
        public string StatusCode;
        [XmlAttribute]
        public string BookingConfirmation;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool RetainReservation;

        public HotelCreateReservationReq()
        {
            this.UserAcceptance = false;
            this.MandatoryRateMatch = false;
            this.RetainReservation = false;
        }
    }
}
