using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
public class RedemptionRedeemOfferUnits7 {
    
    public object InitialUnits;
    
    public object AvailableUnits;
    
    public object PendingUnits;
    
    public object UsedUnits;
    
    public RedemptionRedeemOfferUnitsDiscountLevel7 DiscountLevel;
    
    public string Threshold;
    
    public RedemptionRedeemOfferUnitsEventType7 EventType;
    
    [XmlIgnore()]
    public bool EventTypeSpecified;
    
    [XmlElement(DataType="date")]
    public DateTime CreationDate;
    
    [XmlIgnore()]
    public bool CreationDateSpecified;
    
    public RedemptionRedeemOfferUnitsTravelDates7 TravelDates;
    
    public RedemptionRedeemOfferUnitsBookingDates7 BookingDates;
    
    [XmlAttribute()]
    public RedemptionRedeemOfferUnitsDateControlled7 DateControlled;
    
    [XmlIgnore()]
    public bool DateControlledSpecified;
    
    [XmlAttribute()]
    public string OfferSubCode;
}
