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
    public class AirCreateReservationReq : BaseCreateWithFormOfPaymentReq1 {

        [XmlElement("SupplierLocator", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public SupplierLocator1[] SupplierLocator;
        [XmlElement("ThirdPartyInformation", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ThirdPartyInformation[] ThirdPartyInformation;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public PointOfSale1 PointOfSale;
        [XmlElement("AirPricingSolution", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirPricingSolution[] AirPricingSolution;
        [XmlElement("ActionStatus", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ActionStatus1[] ActionStatus;
        [XmlElement("Payment", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public Payment1[] Payment;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public DeliveryInfo1 DeliveryInfo;
        [XmlElement("AutoSeatAssignment", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AutoSeatAssignment[] AutoSeatAssignment;
        [XmlElement("SpecificSeatAssignment", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public SpecificSeatAssignment[] SpecificSeatAssignment;
        [XmlElement("AssociatedRemark", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AssociatedRemark[] AssociatedRemark;
        [XmlElement("PocketItineraryRemark", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public PocketItineraryRemark[] PocketItineraryRemark;
        [XmlElement("ReviewBooking", Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public ReviewBooking[] ReviewBooking;
        [XmlElement("AirPricingTicketingModifiers", Namespace = "http://www.travelport.com/schema/air_v53_0")]
        public AirPricingTicketingModifiers[] AirPricingTicketingModifiers;
        [XmlAttribute]
        [DefaultValue(typeRetainReservation.None)]
        public typeRetainReservation RetainReservation;
        [XmlAttribute]
        public string Source;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool OverrideMCT;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool RestrictWaitlist;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool CreatePassiveForHold;
        [XmlAttribute]
        public string ChannelId;
        [XmlAttribute]
        public string NSCC;
        [XmlAttribute]
        [DefaultValue(AirCreateReservationReqCheckPriceVarianceType.Amount)]
        public AirCreateReservationReqCheckPriceVarianceType CheckPriceVarianceType;
        [XmlAttribute]
        [DefaultValue(typeof(decimal), "0.0")]
        public decimal CheckPriceVarianceValue;
        [XmlAttribute]
        [DefaultValue(false)]
        public bool SplitReservation;
        [XmlAttribute]
        [DefaultValue(true)]
        public bool PreferCompleteItinerary;

        public AirCreateReservationReq()
        {
            this.RetainReservation = typeRetainReservation.None;
            this.OverrideMCT = false;
            this.RestrictWaitlist = false;
            this.CreatePassiveForHold = false;
            this.CheckPriceVarianceType = AirCreateReservationReqCheckPriceVarianceType.Amount;
            this.CheckPriceVarianceValue = ((decimal)(0.0M));
            this.SplitReservation = false;
            this.PreferCompleteItinerary = true;
        }
    }
}
