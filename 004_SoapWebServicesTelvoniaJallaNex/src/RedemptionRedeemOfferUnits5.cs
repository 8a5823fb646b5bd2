namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    public partial class RedemptionRedeemOfferUnits5 {
        
        public object InitialUnits;
        
        public object AvailableUnits;
        
        public object PendingUnits;
        
        public object UsedUnits;
        
        public RedemptionRedeemOfferUnitsDiscountLevel5 DiscountLevel;
        
        public string Threshold;
        
        public RedemptionRedeemOfferUnitsEventType5 EventType;
        
        [XmlIgnoreAttribute()]
        public bool EventTypeSpecified;
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        [XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        public RedemptionRedeemOfferUnitsTravelDates5 TravelDates;
        
        public RedemptionRedeemOfferUnitsBookingDates5 BookingDates;
        
        [XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDateControlled5 DateControlled;
        
        [XmlIgnoreAttribute()]
        public bool DateControlledSpecified;
        
        [XmlAttributeAttribute()]
        public string OfferSubCode;
    }
}
