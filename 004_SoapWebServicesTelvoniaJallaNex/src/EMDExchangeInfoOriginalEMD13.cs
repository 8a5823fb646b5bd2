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
public partial class EMDExchangeInfoOriginalEMD13
{
    [XmlElement("DocNumber")]
    public EMDExchangeInfoOriginalEMDDocNumber13[]? DocNumber { get; set; }

    [XmlElement(DataType="date")]
    public System.DateTime OriginalIssueDate { get; set; }

    [XmlIgnore()]
    public bool OriginalIssueDateSpecified { get; set; }

    public string? OriginalIssuePlace { get; set; }

    public string? IATA { get; set; }
}
