/*
 * Tracks one offer's unit counts: initial, available, pending and used. Alongside them it holds a
 * discount level, threshold, event type, creation date, and travel and booking date ranges. The
 * value-type members EventType, CreationDate and DateControlled are written only when their
 * Specified flags are true.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable,
    GeneratedCode("wsdl4core", "1.0.0.0"),
    DebuggerStepThrough,
    DesignerCategory("code"),
    XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
public class RedemptionRedeemOfferUnits40
{
    /// <summary>
    /// These four counts are typed object, so their runtime type depends on what was assigned or
    /// read.
    /// </summary>
    public object InitialUnits;

    public object AvailableUnits;

    public object PendingUnits;

    public object UsedUnits;

    public RedemptionRedeemOfferUnitsDiscountLevel40 DiscountLevel;

    public string Threshold;

    public RedemptionRedeemOfferUnitsEventType40 EventType;

    [XmlIgnore]
    public bool EventTypeSpecified;

    /// <summary>
    /// Written date-only as xs:date, which drops any time of day; CreationDateSpecified must be
    /// true for the element to appear.
    /// </summary>
    [XmlElement(DataType = "date")]
    public DateTime CreationDate;

    [XmlIgnore]
    public bool CreationDateSpecified;

    public RedemptionRedeemOfferUnitsTravelDates40 TravelDates;

    public RedemptionRedeemOfferUnitsBookingDates40 BookingDates;

    [XmlAttribute]
    public RedemptionRedeemOfferUnitsDateControlled40 DateControlled;

    [XmlIgnore]
    public bool DateControlledSpecified;

    [XmlAttribute]
    public string OfferSubCode;
}
