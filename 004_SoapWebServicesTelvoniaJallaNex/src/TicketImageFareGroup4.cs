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
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
public class TicketImageFareGroup4
{
    public CurrencyCodeType22 CurrencyCode { get; set; }

    public TicketImageFareGroupTravelerGroup2 TravelerGroup { get; set; }

    [XmlArrayItem("Service", IsNullable = false)]
    public Service8[] IncludedServices { get; set; }

    public TicketImageFareGroupTravelStats2 TravelStats { get; set; }

    [XmlElement("BaggageData")]
    public TicketImageFareGroupBaggageData4[] BaggageData { get; set; }

    [XmlElement("SegmentElementNumber")]
    public TicketImageFareGroupSegmentElementNumber2[] SegmentElementNumber { get; set; }

    public string ValidatingCarrier { get; set; }

    public DateTime PriceGuaranteeTimeLimit { get; set; }

    [XmlIgnore]
    public bool PriceGuaranteeTimeLimitSpecified { get; set; }

    public DateTime BaseAmountGuaranteeTimeLimit { get; set; }

    [XmlIgnore]
    public bool BaseAmountGuaranteeTimeLimitSpecified { get; set; }

    public DateTime TaxSummaryGuaranteeTimeLimit { get; set; }

    [XmlIgnore]
    public bool TaxSummaryGuaranteeTimeLimitSpecified { get; set; }

    [XmlAttribute]
    public string AutoExchange { get; set; }

    [XmlAttribute]
    public string NetFare { get; set; }

    [XmlAttribute]
    public TicketImageFareGroupFareType2 FareType { get; set; }

    [XmlIgnore]
    public bool FareTypeSpecified { get; set; }

    [XmlAttribute(DataType = "positiveInteger")]
    public string TravelerCount { get; set; }

    [XmlAttribute]
    public string Source { get; set; }

    [XmlAttribute]
    public string ExchCalcMethod { get; set; }

    [XmlAttribute]
    public string FareNumber { get; set; }

    [XmlAttribute(DataType = "integer")]
    public string TotalCommission { get; set; }

    [XmlAttribute(DataType = "integer")]
    public string TotalPrice { get; set; }

    [XmlAttribute]
    public string WaiverCode { get; set; }

    [XmlAttribute]
    public string WaiverType { get; set; }
}
