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
public partial class EMDCouponServicePrice12
{
    public CurrencyCode93? CurrencyCode { get; set; }

    public EMDCouponServicePriceBasePrice12? BasePrice { get; set; }

    public EMDCouponServicePriceTaxes12? Taxes { get; set; }

    [XmlElement(DataType="integer")]
    public string? Quantity { get; set; }

    public EMDCouponServicePriceItemPrice12? ItemPrice { get; set; }

    public EMDCouponServicePriceFiledPrice12? FiledPrice { get; set; }

    [XmlAttribute(DataType="integer")]
    public string? Total { get; set; }
}
