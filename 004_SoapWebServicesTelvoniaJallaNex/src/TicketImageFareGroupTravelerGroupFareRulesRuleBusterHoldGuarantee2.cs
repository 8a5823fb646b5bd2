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
public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee2
{
    [XmlElement("DateTime", typeof(TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime2))]
    [XmlElement("Hours", typeof(string), DataType = "integer")]
    [XmlElement("Minutes", typeof(string), DataType = "integer")]
	[XmlChoiceIdentifier("ItemElementName")]
	public object Item { get; set; }

	[XmlIgnore]
	public ItemChoiceType10 ItemElementName { get; set; }
}
