using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlInclude(typeof(AltPricedFlightOfferType4))]
[XmlType(TypeName = "PricedFlightOfferCoreType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("PricedFlightOfferCoreType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class PricedFlightOfferCoreType4
{
	private PricedFlightOfferCoreTypeOfferPrice4 offerPriceField;

	private FareDetail4 fareDetailField;

	private bool leadPricedIndField;

	private bool leadPricedIndFieldSpecified;

	private bool leadPricingIncIndField;

	private bool leadPricingIncIndFieldSpecified;

	private string refsField;

	public PricedFlightOfferCoreTypeOfferPrice4 OfferPrice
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

	public FareDetail4 FareDetail
	{
		get
		{
			return fareDetailField;
		}
		set
		{
			fareDetailField = value;
		}
	}

	[XmlAttribute]
	public bool LeadPricedInd
	{
		get
		{
			return leadPricedIndField;
		}
		set
		{
			leadPricedIndField = value;
		}
	}

	[XmlIgnore]
	public bool LeadPricedIndSpecified
	{
		get
		{
			return leadPricedIndFieldSpecified;
		}
		set
		{
			leadPricedIndFieldSpecified = value;
		}
	}

	[XmlAttribute]
	public bool LeadPricingIncInd
	{
		get
		{
			return leadPricingIncIndField;
		}
		set
		{
			leadPricingIncIndField = value;
		}
	}

	[XmlIgnore]
	public bool LeadPricingIncIndSpecified
	{
		get
		{
			return leadPricingIncIndFieldSpecified;
		}
		set
		{
			leadPricingIncIndFieldSpecified = value;
		}
	}

	[XmlAttribute(DataType = "IDREFS")]
	public string refs
	{
		get
		{
			return refsField;
		}
		set
		{
			refsField = value;
		}
	}
}
