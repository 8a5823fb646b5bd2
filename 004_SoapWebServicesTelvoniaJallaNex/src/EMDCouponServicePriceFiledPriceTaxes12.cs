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
public partial class EMDCouponServicePriceFiledPriceTaxes12
{
    [XmlElement("Tax")]
    public EMDCouponServicePriceFiledPriceTaxesTax12[]? Tax { get; set; }

    [XmlAttribute(DataType="integer")]
    public string? Amount { get; set; }
}
