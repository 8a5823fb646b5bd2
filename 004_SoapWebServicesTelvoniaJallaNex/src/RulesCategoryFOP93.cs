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
public partial class RulesCategoryFOP93
{
    [XmlAttribute()]
    public string? Type { get; set; }

    [XmlAttribute()]
    public string? Code { get; set; }

    [XmlAttribute()]
    public string? Num { get; set; }

    [XmlAttribute()]
    public string? Fee { get; set; }

    [XmlAttribute()]
    public string? Curr { get; set; }

    [XmlAttribute()]
    public string? Excl { get; set; }
}
