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
public class TicketImageDataProtectionStatement2
{
    [XmlElement("URL")]
    public TicketImageDataProtectionStatementURL2[] URL { get; set; }

    [XmlElement("Text")]
    public TicketImageDataProtectionStatementText2[] Text { get; set; }

    [XmlAttribute]
    public string Language { get; set; }
}
