using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(TypeName = "OfferPriceLeadDetailType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("OfferPriceLeadDetailType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class OfferPriceLeadDetailType4
{
	private OfferPriceLeadDetailTypePriceDetail8 priceDetailField;

	public OfferPriceLeadDetailTypePriceDetail8 PriceDetail
	{
		get
		{
			return priceDetailField;
		}
		set
		{
			priceDetailField = value;
		}
	}
}
