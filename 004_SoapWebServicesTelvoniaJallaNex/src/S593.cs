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
[XmlRoot("S5", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
public partial class S593
{
    [XmlAttribute(DataType="integer")]
    public string? uid { get; set; }
}
