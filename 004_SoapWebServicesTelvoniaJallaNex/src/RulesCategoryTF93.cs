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
public partial class RulesCategoryTF93
{
    [XmlAttribute()]
    public string? Window { get; set; }

    [XmlAttribute()]
    public string? Days { get; set; }

    [XmlAttribute()]
    public string? Hours { get; set; }

    [XmlAttribute()]
    public string? Appl { get; set; }

    [XmlAttribute()]
    public string? Fee { get; set; }

    [XmlAttribute()]
    public string? Curr { get; set; }
}
