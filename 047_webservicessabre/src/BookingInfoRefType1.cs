namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BookingInfoRefType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class BookingInfoRefType1 {

        public string BookingKey;

        public LodgingBookingSearchRef1 BookingRef;

        public string CancellationReason;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public HotelReservation1[] HotelReservationIds;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpDiscount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PromotionalCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime CreationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExistingItinerary;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExistingItinerarySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InfoSource;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateKey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Email;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FrequentFlyerNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LoyaltyId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PartialCancelAllowed;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartialCancelAllowedSpecified;
    }
}
