using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
public class RedemptionRedeemOfferUnits11
{
    public object InitialUnits;

    public object AvailableUnits;

    public object PendingUnits;

    public object UsedUnits;

    public RedemptionRedeemOfferUnitsDiscountLevel11 DiscountLevel;

    public string Threshold;

    public RedemptionRedeemOfferUnitsEventType11 EventType;

    [XmlIgnore]
    public bool EventTypeSpecified;

    [XmlElement(DataType = "date")]
    public DateTime CreationDate;

    [XmlIgnore]
    public bool CreationDateSpecified;

    public RedemptionRedeemOfferUnitsTravelDates11 TravelDates;

    public RedemptionRedeemOfferUnitsBookingDates11 BookingDates;

    [XmlAttribute]
    public RedemptionRedeemOfferUnitsDateControlled11 DateControlled;

    [XmlIgnore]
    public bool DateControlledSpecified;

    [XmlAttribute]
    public string OfferSubCode;
}
