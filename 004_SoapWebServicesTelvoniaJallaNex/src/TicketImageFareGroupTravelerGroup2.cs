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
public class TicketImageFareGroupTravelerGroup2
{
    public TicketImageFareGroupTravelerGroupPrice2 Price { get; set; }

    public TicketImageFareGroupTravelerGroupCommissionGroup2 CommissionGroup { get; set; }

    public TicketImageFareGroupTravelerGroupFareRules2 FareRules { get; set; }

    public TicketImageFareGroupTravelerGroupPricingInfo2 PricingInfo { get; set; }

    [XmlElement("TravelerElementNumber")]
    public TravelerElementNumber2[] TravelerElementNumber { get; set; }

    public TicketImageFareGroupTravelerGroupFeeGroup2 FeeGroup { get; set; }

    [XmlAttribute]
    public string TypePriced { get; set; }

    [XmlAttribute]
    public string TypeRequested { get; set; }

    [XmlAttribute(DataType = "positiveInteger")]
    public string TypeCount { get; set; }

    [XmlAttribute(DataType = "integer")]
    public string TypeTotalPrice { get; set; }
}
