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
public partial class EMDExchangeInfoOriginalEMDDocNumber13
{
    [XmlElement("CouponNumber", DataType="integer")]
    public string[]? CouponNumber { get; set; }

    [XmlAttribute()]
    public string? Number { get; set; }
}
