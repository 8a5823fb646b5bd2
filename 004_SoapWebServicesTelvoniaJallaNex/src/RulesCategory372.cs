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
public partial class RulesCategory372
{
    [XmlArrayItem("Text", IsNullable=false)]
    public string[]? RuleText { get; set; }

    public RulesCategoryTimeLimit93? TimeLimit { get; set; }

    public string? Allowed { get; set; }

    [XmlArrayItem("FOP", IsNullable=false)]
    public RulesCategoryFOP93[]? Payment { get; set; }

    [XmlArrayItem("TF", IsNullable=false)]
    public RulesCategoryTF93[]? TimeAndFees { get; set; }

    [XmlAttribute()]
    public string? Code { get; set; }

    [XmlAttribute()]
    public string? Value { get; set; }

    [XmlAttribute()]
    public string? Name { get; set; }

    [XmlAttribute()]
    public string? Type { get; set; }
}
