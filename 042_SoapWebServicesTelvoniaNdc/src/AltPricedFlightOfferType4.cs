using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(TypeName = "AltPricedFlightOfferType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("AltPricedFlightOfferType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class AltPricedFlightOfferType4 : PricedFlightOfferCoreType4
{
	private MultiAssociationType4 associationsField;

	public MultiAssociationType4 Associations
	{
		get
		{
			return associationsField;
		}
		set
		{
			associationsField = value;
		}
	}
}
