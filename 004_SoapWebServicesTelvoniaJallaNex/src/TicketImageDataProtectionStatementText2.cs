using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
public class TicketImageDataProtectionStatementText2
{
    [XmlAttribute]
    public string Source { get; set; }

    [XmlText]
    public string Value { get; set; }
}
