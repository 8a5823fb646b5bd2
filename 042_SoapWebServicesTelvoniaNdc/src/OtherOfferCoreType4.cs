using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlInclude(typeof(AltOtherOfferType4))]
[XmlType(TypeName = "OtherOfferCoreType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("OtherOfferCoreType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class OtherOfferCoreType4
{
	private OtherOfferCoreTypeOfferPrice4 offerPriceField;

	public OtherOfferCoreTypeOfferPrice4 OfferPrice
	{
		get
		{
			return offerPriceField;
		}
		set
		{
			offerPriceField = value;
		}
	}
}
