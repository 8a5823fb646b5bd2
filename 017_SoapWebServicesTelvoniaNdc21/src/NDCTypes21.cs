namespace SoapWebServices.Telvonia.Ndc21 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class DifferentialPriceTypeDiscount {
        public string AppText;
        public string DescText;
        public AmountType1 DiscountAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("DiscountContext")]
        public DifferentialPriceTypeDiscountDiscountContext[] DiscountContext;
        
        public decimal DiscountPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified;
        
        public AmountType1 PreDiscountedAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("FeeType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class FeeType1 {
        public AmountType1 Amount;
        
        public bool ApproximateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        public string DescText;
        
        public string DesigText;
        
        public System.DateTime GuaranteeTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeTimeLimitDateTimeSpecified;
        
        public AmountType1 LocalAmount;
        
        public AmountType1 MaximumAmount;
        
        public AmountType1 MinimumAmount;
        
        public decimal Percent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;
        
        public bool RefundInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class DifferentialPriceTypeSurcharge {
        public bool AllRefundableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Breakdown")]
        public FeeType1[] Breakdown;
        
        public AmountType1 TotalAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxSummaryType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("TaxSummaryType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class TaxSummaryType1 {
        public bool AllRefundableInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllRefundableIndSpecified;
        
        public bool ApproximateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        public bool CollectionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        public System.DateTime GuaranteeTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeTimeLimitDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RefundMethodText;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType1[] Tax;
        
        public AmountType1 TotalRefundableTaxAmount;
        
        public AmountType1 TotalTaxAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class TaxType1 {
        
        public string AddlFiledTaxCode;
        
        public string AddlTaxCode;
        
        public AmountType1 Amount;
        
        public bool ApproximateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AppTypeCode;
        
        public bool CollectionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("CollectionPointTax")]
        public TaxTypeCollectionPointTax[] CollectionPointTax;
        
        public CountryType1 Country;
        
        public TaxTypeCountrySubDivision CountrySubDivision;
        
        public CurConversionType1 CurConversion;
        
        public string DescText;
        
        public AmountType1 FiledAmount;
        
        public string FiledTaxCode;
        
        public string QualifierCode;
        
        public bool RefundInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
        
        public string TaxCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxName;
        
        public string TaxTypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class CountryType1 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class FareDetailTypeFareComponent {
        public CabinTypeType1 CabinType;
        
        [System.Xml.Serialization.XmlElementAttribute("CancelRestrictions")]
        public FareDetailTypeFareComponentCancelRestrictions[] CancelRestrictions;
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeRestrictions")]
        public FareDetailTypeFareComponentChangeRestrictions[] ChangeRestrictions;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareBasisAppCode;
        
        public string FareBasisCityPairText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlElementAttribute("FareRule")]
        public FareRuleType1[] FareRule;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NegotiatedCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
        
        public PriceType1 Price;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassRefID;
        
        public FareDetailTypeFareComponentRBD RBD;
        
        public string TicketDesigCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinTypeType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("CabinTypeType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class CabinTypeType1 {
        
        public string CabinTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class FareDetailTypeFareComponentCancelRestrictions {
        public bool AllowedModificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowedModificationIndSpecified;
        
        public string DescText;
        
        public System.DateTime EffectiveDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateTimeSpecified;
        
        public System.DateTime ExpirationDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateTimeSpecified;
        
        public FareDetailTypeFareComponentCancelRestrictionsFee Fee;
        
        public FareDetailTypeFareComponentCancelRestrictionsJourneyStageCode JourneyStageCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JourneyStageCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;
        
        public FareDetailTypeFareComponentCancelRestrictionsRefund Refund;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ChangeOrCancelFeeType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("ChangeOrCancelFeeType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class ChangeOrCancelFeeType1 {
        public AmountType1 Amount;
        
        public bool ApproximateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproximateIndSpecified;
        
        public string DescText;
        
        public AmountType1 MaximumAmount;
        
        public AmountType1 MinimumAmount;
        
        public decimal Percent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RefundType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("RefundType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class RefundType1 {
        public string DescText;
        
        public AmountType1 FixedAmount;
        
        public RefundTypeLevelTypeCode LevelTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelTypeCodeSpecified;
        
        public AmountType1 MaximumAmount;
        
        public AmountType1 MinimumAmount;
        
        public string PaymentTypeCode;
        
        public decimal Percent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class FareDetailTypeFareComponentChangeRestrictions {
        public bool AllowedModificationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowedModificationIndSpecified;
        
        public FareDetailTypeFareComponentChangeRestrictionsChangeTypeCode ChangeTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeTypeCodeSpecified;
        
        public string DescText;
        
        public System.DateTime EffectiveDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateTimeSpecified;
        
        public System.DateTime ExpirationDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateTimeSpecified;
        
        public ChangeOrCancelFeeType1 Fee;
        
        public FareDetailTypeFareComponentChangeRestrictionsJourneyStageCode JourneyStageCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JourneyStageCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;
        
        public RefundType1 Refund;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareRuleType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("FareRuleType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class FareRuleType1 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string InstantPurchaseTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public FareRuleTypeRemark[] Remark;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RuleCode;
        
        public bool TicketlessInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class FareRuleTypeRemark {
        public bool DisplayInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified;
        
        public string RemarkText;
        
        public System.DateTime Timestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("PriceType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PriceType1 {
        public AmountType1 BaseAmount;
        
        public System.DateTime BaseAmountGuaranteeTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitDateTimeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("CurConversion")]
        public CurConversionType1[] CurConversion;
        
        public PriceTypeDiscount Discount;
        
        public AmountType1 EquivAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeType1[] Fee;
        
        public AmountType1 LoyaltyUnitAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LoyaltyUnitName;
        
        [System.Xml.Serialization.XmlElementAttribute("Markup")]
        public PriceTypeMarkup[] Markup;
        
        public bool MaskedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaskedIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType1[] Surcharge;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxSummary")]
        public TaxSummaryType1[] TaxSummary;
        
        public AmountType1 TotalAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class PriceTypeDiscount {
        public string AppText;
        
        public string DescText;
        
        public AmountType1 DiscountAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("DiscountContext")]
        public PriceTypeDiscountDiscountContext[] DiscountContext;
        
        public decimal DiscountPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified;
        
        public AmountType1 PreDiscountedAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class SurchargeType1 : SurchargeTypeBasic {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Segment;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType1))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class SurchargeTypeBasic {
        
        public string Designator;
        
        public string Description;
        
        public FiledCurrencyCode FiledCurrencyCode;
        
        public FiledAmount FiledAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public partial class FiledCurrencyCode : CurrencyCodeType {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class CurrencyCodeType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public partial class FiledAmount {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
