using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
public class OfferPriceLeadDetailTypePriceDetail8
{
	private OfferPriceLeadDetailTypePriceDetailTotalAmount4 totalAmountField;

	private CurrencyAmountOptType4 baseAmountField;

	private FareFiledIn4 fareFiledInField;

	private DiscountType4 discountField;

	private FeeSurchargeType5[] surchargesField;

	private TaxDetailType5 taxesField;

	private TaxExemption4 taxExemptionField;

	private object itemField;

	private object[] itemsField;

	private OfferPriceLeadDetailTypePriceDetailFees4 feesField;

	public OfferPriceLeadDetailTypePriceDetailTotalAmount4 TotalAmount
	{
		get
		{
			return totalAmountField;
		}
		set
		{
			totalAmountField = value;
		}
	}

	public CurrencyAmountOptType4 BaseAmount
	{
		get
		{
			return baseAmountField;
		}
		set
		{
			baseAmountField = value;
		}
	}

	public FareFiledIn4 FareFiledIn
	{
		get
		{
			return fareFiledInField;
		}
		set
		{
			fareFiledInField = value;
		}
	}

	public DiscountType4 Discount
	{
		get
		{
			return discountField;
		}
		set
		{
			discountField = value;
		}
	}

	[XmlArrayItem("Surcharge", IsNullable = false)]
	public FeeSurchargeType5[] Surcharges
	{
		get
		{
			return surchargesField;
		}
		set
		{
			surchargesField = value;
		}
	}

	public TaxDetailType5 Taxes
	{
		get
		{
			return taxesField;
		}
		set
		{
			taxesField = value;
		}
	}

	public TaxExemption4 TaxExemption
	{
		get
		{
			return taxExemptionField;
		}
		set
		{
			taxExemptionField = value;
		}
	}

	[XmlElement("AwardPricing", typeof(AwardPriceUnitType4))]
	[XmlElement("CombinationPricing", typeof(CombinationPriceType4))]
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

	[XmlElement("OriginDestinationReference", typeof(string), DataType = "IDREF")]
	[XmlElement("SegmentReferences", typeof(SegmentReferences4))]
	public object[] Items
	{
		get
		{
			return itemsField;
		}
		set
		{
			itemsField = value;
		}
	}

	public OfferPriceLeadDetailTypePriceDetailFees4 Fees
	{
		get
		{
			return feesField;
		}
		set
		{
			feesField = value;
		}
	}
}
