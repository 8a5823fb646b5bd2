using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class OtherOfferCoreTypeOfferPrice4
{
	private object itemField;

	[XmlElement("AwardPricing", typeof(AwardPriceUnitType4))]
	[XmlElement("CombinationPricing", typeof(CombinationPriceType4))]
	[XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPriceType4))]
	[XmlElement("EncodedCurrencyPrice", typeof(EncodedPriceType4))]
	[XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType4))]
	public object Item
	{
		get
		{
			return itemField;
		}
		set
		{
			itemField = value;
		}
	}
}
