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
[XmlRoot("EMDExchangeInfo", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
public partial class EMDExchangeInfo25
{
    public EMDExchangeInfoOriginalEMD13? OriginalEMD { get; set; }

    [XmlArrayItem("DocNumber", DataType="integer", IsNullable=false)]
    public string[]? IssueInExchangeFor { get; set; }

    public string? PreviousExchanges { get; set; }
}
