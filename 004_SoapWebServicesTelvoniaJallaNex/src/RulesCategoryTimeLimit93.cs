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
public partial class RulesCategoryTimeLimit93
{
    [XmlAttribute(DataType="integer")]
    public string? Hours { get; set; }

    [XmlAttribute(DataType="integer")]
    public string? Minutes { get; set; }

    [XmlAttribute()]
    public string? TimeStamp { get; set; }

    [XmlAttribute()]
    public string? TimeZone { get; set; }

    [XmlAttribute()]
    public string? Location { get; set; }

    [XmlText()]
    public string? Value { get; set; }
}
