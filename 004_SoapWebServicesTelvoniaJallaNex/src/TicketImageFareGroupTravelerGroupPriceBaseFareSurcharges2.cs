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
public class TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges2
{
    [XmlElement("Surcharge")]
    public SurchargeTypeBasic22[] Surcharge { get; set; }

    [XmlAttribute(DataType = "integer")]
    public string Amount { get; set; }
}
