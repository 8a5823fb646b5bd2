namespace SoapWebServices.Telvonia.Ndc
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    using System;
    using System.Diagnostics;
    using System.ComponentModel;

    #region Auxiliary type definition code
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class TaxDetailTypeBreakdownTaxConversion4
    {
        private CurrencyAmount3[] currencyAmountField;
        private decimal conversionRateField;
        
        [XmlElementAttribute("CurrencyAmount")]
        public CurrencyAmount3[] CurrencyAmount
        {
            get
            {
                return this.currencyAmountField;
            }
            set
            {
                this.currencyAmountField = value;
            }
        }
        public decimal ConversionRate
        {
            get
            {
                return this.conversionRateField;
            }
            set
            {
                this.conversionRateField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("CurrencyAmount", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class CurrencyAmount3 : CurrencyAmountOptType3
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(TaxDetailType4))]
    [XmlTypeAttribute(TypeName="TaxCoreType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("TaxCoreType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class TaxCoreType3
    {
        private bool approxIndField;
        private bool approxIndFieldSpecified;
        private bool collectionIndField;
        private bool collectionIndFieldSpecified;
        private bool refundAllIndField;
        private bool refundAllIndFieldSpecified;
        private string refsField;
        
        [XmlAttributeAttribute()]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool CollectionInd
        {
            get
            {
                return this.collectionIndField;
            }
            set
            {
                this.collectionIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool CollectionIndSpecified
        {
            get
            {
                return this.collectionIndFieldSpecified;
            }
            set
            {
                this.collectionIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool RefundAllInd
        {
            get
            {
                return this.refundAllIndField;
            }
            set
            {
                this.refundAllIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified
        {
            get
            {
                return this.refundAllIndFieldSpecified;
            }
            set
            {
                this.refundAllIndFieldSpecified = value;
            }
        }
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("TaxExemption", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class TaxExemption3 : TaxExemptionType3
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="TaxExemptionType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("TaxExemptionType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class TaxExemptionType3
    {
        private TaxExemptionTypeTotal3 totalField;
        private object[] itemsField;
        private ItemsChoiceType30[] itemsElementNameField;
        private string refsField;
        
        public TaxExemptionTypeTotal3 Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
        
        [XmlElementAttribute("Countries", typeof(TaxExemptionTypeCountries3))]
        [XmlElementAttribute("Entities", typeof(TaxExemptionTypeEntities3))]
        [XmlElementAttribute("Tax", typeof(TaxExemptionTypeTax3))]
        [XmlElementAttribute("Territories", typeof(TaxExemptionTypeTerritories3))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType30[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class TaxExemptionTypeTotal3 : CurrencyAmountOptType3
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class TaxExemptionTypeCountries3
    {
        private CountryCode3[] countryCodeField;
        
        [XmlElementAttribute("CountryCode")]
        public CountryCode3[] CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class TaxExemptionTypeEntities3
    {
        private string[] entityField;
        
        [XmlElementAttribute("Entity")]
        public string[] Entity
        {
            get
            {
                return this.entityField;
            }
            set
            {
                this.entityField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class TaxExemptionTypeTax3
    {
        private string designatorField;
        private CurrencyAmountOptType3 amountField;
        private CountryCode3 countryCodeField;
        private string natureField;
        private CurrencyAmountOptType3 localAmountField;
        private string descriptionField;
        private string refsField;
        private bool approxIndField;
        private bool approxIndFieldSpecified;
        private bool collectionIndField;
        private bool collectionIndFieldSpecified;
        private bool refundIndField;
        private bool refundIndFieldSpecified;
        
        public string Designator
        {
            get
            {
                return this.designatorField;
            }
            set
            {
                this.designatorField = value;
            }
        }
        public CurrencyAmountOptType3 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
        public CountryCode3 CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
        public string Nature
        {
            get
            {
                return this.natureField;
            }
            set
            {
                this.natureField = value;
            }
        }
        public CurrencyAmountOptType3 LocalAmount
        {
            get
            {
                return this.localAmountField;
            }
            set
            {
                this.localAmountField = value;
            }
        }
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool CollectionInd
        {
            get
            {
                return this.collectionIndField;
            }
            set
            {
                this.collectionIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool CollectionIndSpecified
        {
            get
            {
                return this.collectionIndFieldSpecified;
            }
            set
            {
                this.collectionIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool RefundInd
        {
            get
            {
                return this.refundIndField;
            }
            set
            {
                this.refundIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool RefundIndSpecified
        {
            get
            {
                return this.refundIndFieldSpecified;
            }
            set
            {
                this.refundIndFieldSpecified = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class TaxExemptionTypeTerritories3
    {
        private string[] territoryField;
        
        [XmlElementAttribute("Territory")]
        public string[] Territory
        {
            get
            {
                return this.territoryField;
            }
            set
            {
                this.territoryField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(FarePriceDetailType3))]
    [XmlTypeAttribute(TypeName="FarePriceBaseType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("FarePriceBaseType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class FarePriceBaseType4
    {
        private FarePriceBaseTypeTotalAmount3 totalAmountField;
        private CurrencyAmountOptType3 baseAmountField;
        private FareFiledIn3 fareFiledInField;
        private FeeSurchargeType4[] surchargesField;
        private object itemField;
        
        public FarePriceBaseTypeTotalAmount3 TotalAmount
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
        public CurrencyAmountOptType3 BaseAmount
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
        public FareFiledIn3 FareFiledIn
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
        
        [XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType4[] Surcharges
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
        
        [XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType3))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType3))]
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
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class FarePriceBaseTypeTotalAmount3
    {
        private object itemField;
        
        [XmlElementAttribute("AwardPricing", typeof(AwardPricing3))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPricing3))]
        [XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice3))]
        [XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice3))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice3))]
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
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("AwardPricing", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class AwardPricing3 : AwardPriceUnitType3
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AwardPriceUnitType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("AwardPriceUnitType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class AwardPriceUnitType3
    {
        private AwardRedemptionType3 redemptionField;
        
        public AwardRedemptionType3 Redemption
        {
            get
            {
                return this.redemptionField;
            }
            set
            {
                this.redemptionField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AwardRedemptionType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("AwardRedemptionType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class AwardRedemptionType3
    {
        private AwardRedemptionTypeUnit3 unitField;
        private string quantityField;
        private AwardRedemptionTypeConversion3 conversionField;
        private string refsField;
        
        public AwardRedemptionTypeUnit3 Unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                this.unitField = value;
            }
        }

        [XmlElementAttribute(DataType="integer")]
        public string Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }
        public AwardRedemptionTypeConversion3 Conversion
        {
            get
            {
                return this.conversionField;
            }
            set
            {
                this.conversionField = value;
            }
        }
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class AwardRedemptionTypeUnit3
    {
        private string refsField;
        private string valueField;
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class AwardRedemptionTypeConversion3
    {
        private CurrencyAmountOptType3 amountField;
        private string ratioField;
        
        public CurrencyAmountOptType3 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
        public string Ratio
        {
            get
            {
                return this.ratioField;
            }
            set
            {
                this.ratioField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("CombinationPricing", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class CombinationPricing3 : CombinationPriceType3
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CombinationPriceType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("CombinationPriceType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class CombinationPriceType3
    {
        private CombinationPriceTypePartial3 partialField;
        
        public CombinationPriceTypePartial3 Partial
        {
            get
            {
                return this.partialField;
            }
            set
            {
                this.partialField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class CombinationPriceTypePartial3
    {
        private CombinationPriceTypePartialCurrency3 currencyField;
        private AwardRedemptionType3 redemptionField;
        private string refsField;
        
        public CombinationPriceTypePartialCurrency3 Currency
        {
            get
            {
                return this.currencyField;
            }
            set
            {
                this.currencyField = value;
            }
        }
        public AwardRedemptionType3 Redemption
        {
            get
            {
                return this.redemptionField;
            }
            set
            {
                this.redemptionField = value;
            }
        }
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class CombinationPriceTypePartialCurrency3
    {
        private object itemField;
        
        [XmlElementAttribute("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount3))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice3))]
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
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("EncodedCurrencyAmount", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class EncodedCurrencyAmount3 : CurrencyAmountEncodedType3
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(EncodedPriceType3))]
    [XmlTypeAttribute(TypeName="CurrencyAmountEncodedType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("CurrencyAmountEncodedType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class CurrencyAmountEncodedType3
    {
        private string refsField;
        private string codeField;
        private decimal valueField;
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
        
        [XmlTextAttribute()]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="EncodedPriceType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("EncodedPriceType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class EncodedPriceType3 : CurrencyAmountEncodedType3
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("SimpleCurrencyPrice", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class SimpleCurrencyPrice3 : SimpleCurrencyPriceType3
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("DetailCurrencyPrice", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class DetailCurrencyPrice3 : DetailCurrencyPriceType3
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="DetailCurrencyPriceType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("DetailCurrencyPriceType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class DetailCurrencyPriceType3 : PriceCoreType3
    {
        private object itemField;
        private DetailCurrencyPriceTypeDetails3 detailsField;
        private DetailCurrencyPriceTypeTaxes3 taxesField;
        private DetailCurrencyPriceTypeFees3 feesField;
        
        [XmlElementAttribute("Equivalent", typeof(object))]
        [XmlElementAttribute("Total", typeof(CurrencyAmountOptType3))]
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
        public DetailCurrencyPriceTypeDetails3 Details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                this.detailsField = value;
            }
        }
        public DetailCurrencyPriceTypeTaxes3 Taxes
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
        public DetailCurrencyPriceTypeFees3 Fees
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

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class DetailCurrencyPriceTypeDetails3
    {
        private DetailCurrencyPriceTypeDetailsDetail3[] detailField;
        private string refsField;
        
        [XmlElementAttribute("Detail")]
        public DetailCurrencyPriceTypeDetailsDetail3[] Detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class DetailCurrencyPriceTypeDetailsDetail3
    {
        private CurrencyAmountOptType3 subTotalField;
        private string applicationField;
        private string refsField;
        private bool refundIndField;
        private bool refundIndFieldSpecified;
        
        public CurrencyAmountOptType3 SubTotal
        {
            get
            {
                return this.subTotalField;
            }
            set
            {
                this.subTotalField = value;
            }
        }
        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool RefundInd
        {
            get
            {
                return this.refundIndField;
            }
            set
            {
                this.refundIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool RefundIndSpecified
        {
            get
            {
                return this.refundIndFieldSpecified;
            }
            set
            {
                this.refundIndFieldSpecified = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class DetailCurrencyPriceTypeTaxes3 : TaxDetailType4
    {
    }

    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class DetailCurrencyPriceTypeFees3 : FeeSurchargeType4
    {
    }
    #endregion
}
