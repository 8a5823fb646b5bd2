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
[XmlRoot("S7", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
public partial class S793
{
    [XmlAttribute(DataType="integer")]
    public string? uid { get; set; }

    [XmlAttribute(DataType="integer")]
    public string? seq { get; set; }

    [XmlAttribute(DataType="integer")]
    public string? excess_first { get; set; }

    [XmlAttribute(DataType="integer")]
    public string? excess_last { get; set; }
}
