namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "RateInfoType",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class RateInfoType1
{
    public RateInfoTypeRates1 Rates;

    public RateInfoTypeRatePlanDescription1 RatePlanDescription;

    [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDetail", IsNullable = false)]
    public AdditionalDetailType1[] AdditionalDetails;

    public FeesType3 Fees;

    public LodgingTaxesType1 Taxes;

    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
    public CancelPenalty1[] CancelPenalties;

    public GuaranteeType2 Guarantee;

    public CommissionType3 Commission;

    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
    public Discount1[] Discounts;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal AmountBeforeTax;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountBeforeTaxSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal AmountAfterTax;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountAfterTaxSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string CurrencyCode;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool AppliedDiscount;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AppliedDiscountSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal NightlyRate;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool NightlyRateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public decimal SupplierChangedAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool SupplierChangedAmountSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool Changed;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool ChangedSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool AdditionalFeesInclusive;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AdditionalFeesInclusiveSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool TaxInclusive;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TaxInclusiveSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool LocalFeesInclusive;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool LocalFeesInclusiveSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public bool IncidentalsInclusive;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool IncidentalsInclusiveSpecified;
}
