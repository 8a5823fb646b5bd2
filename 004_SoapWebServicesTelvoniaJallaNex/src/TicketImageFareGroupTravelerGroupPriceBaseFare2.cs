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
public class TicketImageFareGroupTravelerGroupPriceBaseFare2
{
    public FiledIn22 FiledIn { get; set; }

    public TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges2 Surcharges { get; set; }

    [XmlAttribute(DataType = "integer")]
    public string Amount { get; set; }

    [XmlAttribute]
    public string BulkMask { get; set; }
}
