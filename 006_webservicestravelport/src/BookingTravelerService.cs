using System;
using System.Xml;
using System.Xml.Serialization;

namespace webservices.travelport {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class UpdateSeats {

        [System.Xml.Serialization.XmlElementAttribute("AutoSeatAssignment", typeof(AutoSeatAssignment), Namespace = "http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("SpecificSeatAssignment", typeof(SpecificSeatAssignment), Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public object[] Items;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class DeleteSeats {

        [System.Xml.Serialization.XmlElementAttribute("SeatAssignmentRef", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public typeSegmentRef1[] SeatAssignmentRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class AddPnrElement {

        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public FormOfPayment1[] FormOfPayment;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ActionStatus1 ActionStatus;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ZENBEVIA1[] ZENBEVIA;

        [System.Xml.Serialization.XmlElementAttribute("AccountingRemark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public AccountingRemark1[] AccountingRemark;

        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public GeneralRemark1[] GeneralRemark;

        [System.Xml.Serialization.XmlElementAttribute("UnassociatedRemark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public UnassociatedRemark1[] UnassociatedRemark;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class UpdatePnrElement {

        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public FormOfPayment1[] FormOfPayment;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ActionStatus1 ActionStatus;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ZENBEVIA1[] ZENBEVIA;

        [System.Xml.Serialization.XmlElementAttribute("AccountingRemark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public AccountingRemark1[] AccountingRemark;

        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public GeneralRemark1[] GeneralRemark;

        [System.Xml.Serialization.XmlElementAttribute("UnassociatedRemark", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public UnassociatedRemark1[] UnassociatedRemark;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class DeletePnrElement {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typePnrElement Element;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class AddAirPnrElement {

        [System.Xml.Serialization.XmlElementAttribute("AirPricingPayment", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirPricingPayment[] AirPricingPayment;

        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AssociatedRemark[] AssociatedRemark;

        [System.Xml.Serialization.XmlElementAttribute("AirPricingTicketingModifiers", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirPricingTicketingModifiers[] AirPricingTicketingModifiers;

        [System.Xml.Serialization.XmlElementAttribute("CreditCardAuth", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public CreditCardAuth1[] CreditCardAuth;

        [System.Xml.Serialization.XmlElementAttribute("SSR", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public SSR1[] SSR;

        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public LoyaltyCard1[] LoyaltyCard;

        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public TravelComplianceData1[] TravelComplianceData;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class UpdateAirPnrElement {

        [System.Xml.Serialization.XmlElementAttribute("AirPricingPayment", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirPricingPayment[] AirPricingPayment;

        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AssociatedRemark[] AssociatedRemark;

        [System.Xml.Serialization.XmlElementAttribute("AirPricingTicketingModifiers", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirPricingTicketingModifiers[] AirPricingTicketingModifiers;

        [System.Xml.Serialization.XmlElementAttribute("CreditCardAuth", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public CreditCardAuth1[] CreditCardAuth;

        [System.Xml.Serialization.XmlElementAttribute("AirPricingAdjustment", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirPricingAdjustment[] AirPricingAdjustment;

        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public LoyaltyCard1[] LoyaltyCard;

        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public TravelComplianceData1[] TravelComplianceData;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class DeleteAirPnrElement {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeAirPnrElement Element;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class CommandResponse : typeTextBlock1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "typeTextBlock", Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    public class typeTextBlock1 {

        [System.Xml.Serialization.XmlElementAttribute("Text", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] Text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class AddHotelSegment {

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelRateDetail HotelRateDetail;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelProperty HotelProperty;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelStay HotelStay;

        [System.Xml.Serialization.XmlElementAttribute("HotelBedding", Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelBedding[] HotelBedding;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public GuestInformation GuestInformation;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public PromotionCode PromotionCode;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public Guarantee1 Guarantee;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelSpecialRequest HotelSpecialRequest;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public LoyaltyCard1 LoyaltyCard;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ReservationName ReservationName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class DeleteHotelSegment {

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public typeNonAirReservationRef2 HotelReservationRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class AddHotelPnrElement {

        [System.Xml.Serialization.XmlElementAttribute("BookingSource", typeof(BookingSource1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("CorporateDiscountID", typeof(CorporateDiscountID1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("Guarantee", typeof(Guarantee1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", typeof(LoyaltyCard1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ReservationName", typeof(ReservationName), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", typeof(TravelComplianceData1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", typeof(AssociatedRemark1), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("GuestInformation", typeof(GuestInformation), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelBedding", typeof(HotelBedding), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelSpecialRequest", typeof(HotelSpecialRequest), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public object[] Items;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class UpdateHotelPnrElement {

        [System.Xml.Serialization.XmlElementAttribute("BookingSource", typeof(BookingSource1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("CorporateDiscountID", typeof(CorporateDiscountID1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("Guarantee", typeof(Guarantee1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", typeof(LoyaltyCard1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ReservationName", typeof(ReservationName), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", typeof(TravelComplianceData1), Namespace = "http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", typeof(AssociatedRemark1), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("GuestInformation", typeof(GuestInformation), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelBedding", typeof(HotelBedding), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelCommission", typeof(string), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelRateInfo", typeof(HotelRateInfo), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelSpecialRequest", typeof(HotelSpecialRequest), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelStay", typeof(HotelStay), Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public object[] Items;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class DeleteHotelPnrElement {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeHotelPnrElement Element;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingStartReq : BaseReq1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingStartRsp : BookingBaseRsp {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingTravelerReq : BookingBaseReq {

        [System.Xml.Serialization.XmlElementAttribute("AddTraveler", typeof(AddTraveler))]
        [System.Xml.Serialization.XmlElementAttribute("DeleteTraveler", typeof(DeleteTraveler))]
        [System.Xml.Serialization.XmlElementAttribute("UpdateTraveler", typeof(UpdateTraveler))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType31 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingTravelerRsp : BookingBaseRsp {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingAirSegmentReq : BookingBaseReq {

        [System.Xml.Serialization.XmlElementAttribute("AddAirSegment", typeof(AddAirSegment))]
        [System.Xml.Serialization.XmlElementAttribute("DeleteAirSegment", typeof(DeleteAirSegment))]
        [System.Xml.Serialization.XmlElementAttribute("UpdateAirSegment", typeof(UpdateAirSegment))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingAirSegmentRsp : BookingBaseRsp {

        [System.Xml.Serialization.XmlArrayAttribute(Namespace = "http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlArrayItemAttribute("AirSegmentError", IsNullable = false)]
        public AirSegmentError[] AirSegmentSellFailureInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingPricingReq : BookingBaseReq {

        [System.Xml.Serialization.XmlElementAttribute("AddPricing", typeof(AddPricing))]
        [System.Xml.Serialization.XmlElementAttribute("DeletePricing", typeof(DeletePricing))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingPricingRsp : BookingBaseRsp {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingSeatAssignmentReq : BookingBaseReq {

        [System.Xml.Serialization.XmlElementAttribute("AddSeats", typeof(AddSeats))]
        [System.Xml.Serialization.XmlElementAttribute("DeleteSeats", typeof(DeleteSeats))]
        [System.Xml.Serialization.XmlElementAttribute("UpdateSeats", typeof(UpdateSeats))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingSeatAssignmentRsp : BookingBaseRsp {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingPnrElementReq : BookingBaseReq {

        [System.Xml.Serialization.XmlElementAttribute("AddPnrElement", typeof(AddPnrElement))]
        [System.Xml.Serialization.XmlElementAttribute("DeletePnrElement", typeof(DeletePnrElement))]
        [System.Xml.Serialization.XmlElementAttribute("UpdatePnrElement", typeof(UpdatePnrElement))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingPnrElementRsp : BookingBaseRsp {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable = false)]
    public class BookingAirPnrElementReq : BookingBaseReq {

        [System.Xml.Serialization.XmlElementAttribute("AddAirPnrElement", typeof(AddAirPnrElement))]
        [System.Xml.Serialization.XmlElementAttribute("DeleteAirPnrElement", typeof(DeleteAirPnrElement))]
        [System.Xml.Serialization.XmlElementAttribute("UpdateAirPnrElement", typeof(UpdateAirPnrElement))]
        public object Item;
    }
}
