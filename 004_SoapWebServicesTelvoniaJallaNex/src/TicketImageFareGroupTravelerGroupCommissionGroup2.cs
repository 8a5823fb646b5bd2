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
public class TicketImageFareGroupTravelerGroupCommissionGroup2
{
    [XmlElement("Commission")]
    public TicketImageFareGroupTravelerGroupCommissionGroupCommission2[] Commission { get; set; }

    [XmlAttribute(DataType = "integer")]
    public string Amount { get; set; }
}
