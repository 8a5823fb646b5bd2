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
public partial class EMDCouponServicePriceItemPrice12
{
    public CurrencyCode93? CurrencyCode { get; set; }

    public EMDCouponServicePriceItemPriceBasePrice12? BasePrice { get; set; }

    public EMDCouponServicePriceItemPriceTaxes12? Taxes { get; set; }

    [XmlAttribute(DataType="integer")]
    public string? Total { get; set; }

    [XmlAttribute()]
    public string? Unit { get; set; }
}
