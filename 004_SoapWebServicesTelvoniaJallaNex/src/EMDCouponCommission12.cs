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
public partial class EMDCouponCommission12
{
    [XmlAttribute()]
    public string? Type { get; set; }

    [XmlAttribute()]
    public string? CommissionSource { get; set; }

    [XmlText()]
    public string? Value { get; set; }
}
