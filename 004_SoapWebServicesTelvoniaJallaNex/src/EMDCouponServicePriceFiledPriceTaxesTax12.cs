using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
public partial class EMDCouponServicePriceFiledPriceTaxesTax12
{
    public string? Designator { get; set; }

    public string? Description { get; set; }

    [XmlAttribute(DataType="integer")]
    public string? Amount { get; set; }
}
