namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class RateInfoType {
        
        public RateInfoTypeRates Rates;
        
        public RateInfoTypeRatePlanDescription RatePlanDescription;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDetail", IsNullable=false)] public AdditionalDetailType[] AdditionalDetails;
        
        public FeesType Fees;
        
        public LodgingTaxesType Taxes;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] public CancelPenalty[] CancelPenalties;
        
        public GuaranteeType Guarantee;
        
        public CommissionType Commission;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] public Discount[] Discounts;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public decimal AmountBeforeTax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountBeforeTaxSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public decimal AmountAfterTax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AmountAfterTaxSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool AppliedDiscount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AppliedDiscountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public decimal NightlyRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool NightlyRateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public bool AdditionalFeesExcludedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AdditionalFeesExcludedIndicatorSpecified;
        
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
}
