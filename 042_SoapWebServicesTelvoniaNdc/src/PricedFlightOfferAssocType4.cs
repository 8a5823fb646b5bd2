using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(TypeName = "PricedFlightOfferAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[XmlRoot("PricedFlightOfferAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class PricedFlightOfferAssocType4
{
	private AssociatedPassenger4 associatedPassengerField;

	private ApplicableFlight4 applicableFlightField;

	private PricedFlightOfferAssocTypePriceClass4 priceClassField;

	private OfferDetailAssociation4 offerDetailAssociationField;

	private IncludedService4 includedServiceField;

	private AssociatedService4 associatedServiceField;

	private OtherAssociation4 otherAssociationField;

	public AssociatedPassenger4 AssociatedPassenger
	{
		get
		{
			return associatedPassengerField;
		}
		set
		{
			associatedPassengerField = value;
		}
	}

	public ApplicableFlight4 ApplicableFlight
	{
		get
		{
			return applicableFlightField;
		}
		set
		{
			applicableFlightField = value;
		}
	}

	public PricedFlightOfferAssocTypePriceClass4 PriceClass
	{
		get
		{
			return priceClassField;
		}
		set
		{
			priceClassField = value;
		}
	}

	public OfferDetailAssociation4 OfferDetailAssociation
	{
		get
		{
			return offerDetailAssociationField;
		}
		set
		{
			offerDetailAssociationField = value;
		}
	}

	public IncludedService4 IncludedService
	{
		get
		{
			return includedServiceField;
		}
		set
		{
			includedServiceField = value;
		}
	}

	public AssociatedService4 AssociatedService
	{
		get
		{
			return associatedServiceField;
		}
		set
		{
			associatedServiceField = value;
		}
	}

	public OtherAssociation4 OtherAssociation
	{
		get
		{
			return otherAssociationField;
		}
		set
		{
			otherAssociationField = value;
		}
	}
}
