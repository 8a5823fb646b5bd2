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
public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability2
{
    public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount2 Amount { get; set; }

	[XmlElement("Text")]
	public string[] Text { get; set; }

	[XmlAttribute]
	public string Allowed { get; set; }
}
