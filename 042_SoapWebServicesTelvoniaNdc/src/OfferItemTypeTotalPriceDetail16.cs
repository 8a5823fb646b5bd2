namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
public partial class OfferItemTypeTotalPriceDetail16
{

    private OfferItemTypeTotalPriceDetailTotalAmount8 totalAmountField;

    private CurrencyAmountOptType8 baseAmountField;

    private FareFiledIn8 fareFiledInField;

    private DiscountType8 discountField;

    private FeeSurchargeType9[] surchargesField;

    private TaxDetailType9 taxesField;

    private TaxExemption8 taxExemptionField;

    private object itemField;

    private OfferItemTypeTotalPriceDetailFees8 feesField;

    /// <remarks/>
    public OfferItemTypeTotalPriceDetailTotalAmount8 TotalAmount
    {
        get
        {
            return this.totalAmountField;
        }
        set
        {
            this.totalAmountField = value;
        }
    }

    /// <remarks/>
    public CurrencyAmountOptType8 BaseAmount
    {
        get
        {
            return this.baseAmountField;
        }
        set
        {
            this.baseAmountField = value;
        }
    }

    /// <remarks/>
    public FareFiledIn8 FareFiledIn
    {
        get
        {
            return this.fareFiledInField;
        }
        set
        {
            this.fareFiledInField = value;
        }
    }

    /// <remarks/>
    public DiscountType8 Discount
    {
        get
        {
            return this.discountField;
        }
        set
        {
            this.discountField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
    public FeeSurchargeType9[] Surcharges
    {
        get
        {
            return this.surchargesField;
        }
        set
        {
            this.surchargesField = value;
        }
    }

    /// <remarks/>
    public TaxDetailType9 Taxes
    {
        get
        {
            return this.taxesField;
        }
        set
        {
            this.taxesField = value;
        }
    }

    /// <remarks/>
    public TaxExemption8 TaxExemption
    {
        get
        {
            return this.taxExemptionField;
        }
        set
        {
            this.taxExemptionField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType8))]
    [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType8))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }

    /// <remarks/>
    public OfferItemTypeTotalPriceDetailFees8 Fees
    {
        get
        {
            return this.feesField;
        }
        set
        {
            this.feesField = value;
        }
    }
}
