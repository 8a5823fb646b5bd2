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
public class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionData2
{
    [XmlElement("FareBasis")]
    public TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis2[] FareBasis { get; set; }

    [XmlAttribute]
    public string PaxType { get; set; }
}
