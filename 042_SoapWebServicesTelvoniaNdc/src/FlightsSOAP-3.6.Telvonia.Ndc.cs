namespace SoapWebServices.Telvonia.Ndc
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class TaxExemptionTypeTerritories19
    {
        private string[] territoryField;

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlIncludeAttribute(typeof(FarePriceDetailType19))]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FarePriceBaseType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("FarePriceBaseType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class FarePriceBaseType29
    {
        private FarePriceBaseTypeTotalAmount19 totalAmountField;

        private CurrencyAmountOptType19 baseAmountField;

        private FareFiledIn19 fareFiledInField;

        private FeeSurchargeType29[] surchargesField;

        private object itemField;

        /// <remarks/>
        public FarePriceBaseTypeTotalAmount19 TotalAmount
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
        public CurrencyAmountOptType19 BaseAmount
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
        public FareFiledIn19 FareFiledIn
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
        [XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType29[] Surcharges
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
        [XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType19))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType19))]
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class FarePriceBaseTypeTotalAmount19
    {
        private object itemField;

        /// <remarks/>
        [XmlElementAttribute("AwardPricing", typeof(AwardPricing19))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPricing19))]
        [XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice19))]
        [XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice19))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice19))]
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("AwardPricing", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class AwardPricing19 : AwardPriceUnitType19
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AwardPriceUnitType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("AwardPriceUnitType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AwardPriceUnitType19
    {
        private AwardRedemptionType19 redemptionField;

        /// <remarks/>
        public AwardRedemptionType19 Redemption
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AwardRedemptionType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("AwardRedemptionType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AwardRedemptionType19
    {
        private AwardRedemptionTypeUnit19 unitField;

        private string quantityField;

        private AwardRedemptionTypeConversion19 conversionField;

        private string refsField;

        /// <remarks/>
        public AwardRedemptionTypeUnit19 Unit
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

        /// <remarks/>
        [XmlElementAttribute(DataType = "integer")]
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

        /// <remarks/>
        public AwardRedemptionTypeConversion19 Conversion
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

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class AwardRedemptionTypeUnit19
    {
        private string refsField;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class AwardRedemptionTypeConversion19
    {
        private CurrencyAmountOptType19 amountField;

        private string ratioField;

        /// <remarks/>
        public CurrencyAmountOptType19 Amount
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("CombinationPricing", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class CombinationPricing19 : CombinationPriceType19
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CombinationPriceType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("CombinationPriceType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class CombinationPriceType19
    {
        private CombinationPriceTypePartial19 partialField;

        /// <remarks/>
        public CombinationPriceTypePartial19 Partial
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class CombinationPriceTypePartial19
    {
        private CombinationPriceTypePartialCurrency19 currencyField;

        private AwardRedemptionType19 redemptionField;

        private string refsField;

        /// <remarks/>
        public CombinationPriceTypePartialCurrency19 Currency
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

        /// <remarks/>
        public AwardRedemptionType19 Redemption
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

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class CombinationPriceTypePartialCurrency19
    {
        private object itemField;

        /// <remarks/>
        [XmlElementAttribute("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount19))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice19))]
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("EncodedCurrencyAmount", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class EncodedCurrencyAmount19 : CurrencyAmountEncodedType19
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlIncludeAttribute(typeof(EncodedPriceType19))]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CurrencyAmountEncodedType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("CurrencyAmountEncodedType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class CurrencyAmountEncodedType19
    {
        private string refsField;

        private string codeField;

        private decimal valueField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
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

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "EncodedPriceType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("EncodedPriceType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class EncodedPriceType19 : CurrencyAmountEncodedType19
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("SimpleCurrencyPrice", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class SimpleCurrencyPrice19 : SimpleCurrencyPriceType19
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("DetailCurrencyPrice", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class DetailCurrencyPrice19 : DetailCurrencyPriceType19
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "DetailCurrencyPriceType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [XmlRootAttribute("DetailCurrencyPriceType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class DetailCurrencyPriceType19 : PriceCoreType19
    {
        private object itemField;

        private DetailCurrencyPriceTypeDetails19 detailsField;

        private DetailCurrencyPriceTypeTaxes19 taxesField;

        private DetailCurrencyPriceTypeFees19 feesField;

        /// <remarks/>
        [XmlElementAttribute("Equivalent", typeof(object))]
        [XmlElementAttribute("Total", typeof(CurrencyAmountOptType19))]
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
        public DetailCurrencyPriceTypeDetails19 Details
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

        /// <remarks/>
        public DetailCurrencyPriceTypeTaxes19 Taxes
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
        public DetailCurrencyPriceTypeFees19 Fees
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

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class DetailCurrencyPriceTypeDetails19
    {
        private DetailCurrencyPriceTypeDetailsDetail19[] detailField;

        private string refsField;

        /// <remarks/>
        [XmlElementAttribute("Detail")]
        public DetailCurrencyPriceTypeDetailsDetail19[] Detail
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

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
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
}
