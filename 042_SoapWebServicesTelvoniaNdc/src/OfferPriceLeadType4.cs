using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(TypeName = "OfferPriceLeadType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("OfferPriceLeadType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class OfferPriceLeadType4
{
	private OfferPriceLeadTypeRequestedDate4 requestedDateField;

	private FareDetail4 fareDetailField;

	private string offerItemIDField;

	private bool modificationProhibitedIndField;

	private bool modificationProhibitedIndFieldSpecified;

	private string refsField;

	public OfferPriceLeadTypeRequestedDate4 RequestedDate
	{
		get
		{
			return requestedDateField;
		}
		set
		{
			requestedDateField = value;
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
	public string OfferItemID
	{
		get
		{
			return offerItemIDField;
		}
		set
		{
			offerItemIDField = value;
		}
	}

	[XmlAttribute]
	public bool ModificationProhibitedInd
	{
		get
		{
			return modificationProhibitedIndField;
		}
		set
		{
			modificationProhibitedIndField = value;
		}
	}

	[XmlIgnore]
	public bool ModificationProhibitedIndSpecified
	{
		get
		{
			return modificationProhibitedIndFieldSpecified;
		}
		set
		{
			modificationProhibitedIndFieldSpecified = value;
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
