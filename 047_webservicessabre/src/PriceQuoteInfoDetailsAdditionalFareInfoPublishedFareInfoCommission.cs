using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoCommission
{
    public PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoCommissionAmount Amount;

    public decimal Percentage;

    [XmlIgnore]
    public bool PercentageSpecified;

    [XmlElement("OtherCommission")]
    public PriceQuoteInfoDetailsAdditionalFareInfoPublishedFareInfoCommissionOtherCommission[] OtherCommission;

    public AmountPattern NewTicketFullCommission;

    [XmlAttribute]
    public string source;

    [XmlAttribute]
    public string type;
}
