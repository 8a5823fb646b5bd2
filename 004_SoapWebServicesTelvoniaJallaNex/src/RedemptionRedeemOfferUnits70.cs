namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    public partial class RedemptionRedeemOfferUnits70
    {
        public object InitialUnits { get; set; }
        public object AvailableUnits { get; set; }
        public object PendingUnits { get; set; }
        public object UsedUnits { get; set; }
        public RedemptionRedeemOfferUnitsDiscountLevel70 DiscountLevel { get; set; }

        public string Threshold { get; set; }

        public RedemptionRedeemOfferUnitsEventType70 EventType { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventTypeSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CreationDate { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified { get; set; }

        public RedemptionRedeemOfferUnitsTravelDates70 TravelDates { get; set; }
        public RedemptionRedeemOfferUnitsBookingDates70 BookingDates { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDateControlled70 DateControlled { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateControlledSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferSubCode { get; set; }
    }
}
