using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlInclude(typeof(AltBaggageOfferType4))]
[XmlType(TypeName = "BaggageOfferCoreType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("BaggageOfferCoreType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class BaggageOfferCoreType5
{
	private BaggageOfferCoreTypeTotalPrice4 totalPriceField;

	private string validatingCarrierField;

	private BaggageOfferCoreTypeBagDetail4[] bagDetailsField;

	public BaggageOfferCoreTypeTotalPrice4 TotalPrice
	{
		get
		{
			return totalPriceField;
		}
		set
		{
			totalPriceField = value;
		}
	}

	public string ValidatingCarrier
	{
		get
		{
			return validatingCarrierField;
		}
		set
		{
			validatingCarrierField = value;
		}
	}

	[XmlArrayItem("BagDetail", IsNullable = false)]
	public BaggageOfferCoreTypeBagDetail4[] BagDetails
	{
		get
		{
			return bagDetailsField;
		}
		set
		{
			bagDetailsField = value;
		}
	}
}
