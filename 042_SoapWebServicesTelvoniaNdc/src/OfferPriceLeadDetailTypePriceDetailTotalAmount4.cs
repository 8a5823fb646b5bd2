using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class OfferPriceLeadDetailTypePriceDetailTotalAmount4
{
	private object itemField;

	[XmlElement("AwardPricing", typeof(AwardPricing4))]
	[XmlElement("CombinationPricing", typeof(CombinationPricing4))]
	[XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice4))]
	[XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice4))]
	[XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice4))]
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
