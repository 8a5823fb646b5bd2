#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class RedemptionRedeemOfferUnits82 {
        
        public object InitialUnits;
        
        public object AvailableUnits;
        
        public object PendingUnits;
        
        public object UsedUnits;
        
        public RedemptionRedeemOfferUnitsDiscountLevel82 DiscountLevel;
        
        public string Threshold;
        
        public RedemptionRedeemOfferUnitsEventType82 EventType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        public RedemptionRedeemOfferUnitsTravelDates82 TravelDates;
        
        public RedemptionRedeemOfferUnitsBookingDates82 BookingDates;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDateControlled82 DateControlled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateControlledSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferSubCode;
    }
}

#pragma warning restore 1591
