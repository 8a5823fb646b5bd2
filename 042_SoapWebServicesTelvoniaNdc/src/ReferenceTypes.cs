namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentStatusType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentStatusType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class PaymentStatusType13
    {
        private string statusCodeField;

        private PaymentStatusTypeIncompletePayment13 incompletePaymentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string StatusCode
        {
            get
            {
                return this.statusCodeField;
            }
            set
            {
                this.statusCodeField = value;
            }
        }

        /// <remarks/>
        public PaymentStatusTypeIncompletePayment13 IncompletePayment
        {
            get
            {
                return this.incompletePaymentField;
            }
            set
            {
                this.incompletePaymentField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PaymentStatusTypeIncompletePayment13
    {
        private string statusCodeField;

        private Associations13 associationsField;

        private Remarks13 remarksField;

        /// <remarks/>
        public string StatusCode
        {
            get
            {
                return this.statusCodeField;
            }
            set
            {
                this.statusCodeField = value;
            }
        }

        /// <remarks/>
        public Associations13 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        /// <remarks/>
        public Remarks13 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class PaymentProcessType23
    {
        private string typeField;

        private PaymentProcessTypeStatus13 statusField;

        private PaymentProcessTypeAmount13 amountField;

        private PaymentProcessTypeMethod13 methodField;

        private PaymentProcessTypeVariance13 varianceField;

        private PaymentProcessTypePromotion13[] promotionsField;

        private Description13 descriptionField;

        private PaymentProcessTypePayer13 payerField;

        private string[] orderItemIDField;

        private string refsField;

        private bool splitFormIndField;

        private bool splitFormIndFieldSpecified;

        /// <remarks/>
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public PaymentProcessTypeStatus13 Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <remarks/>
        public PaymentProcessTypeAmount13 Amount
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
        public PaymentProcessTypeMethod13 Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }

        /// <remarks/>
        public PaymentProcessTypeVariance13 Variance
        {
            get
            {
                return this.varianceField;
            }
            set
            {
                this.varianceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable = false)]
        public PaymentProcessTypePromotion13[] Promotions
        {
            get
            {
                return this.promotionsField;
            }
            set
            {
                this.promotionsField = value;
            }
        }

        /// <remarks/>
        public Description13 Description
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

        /// <remarks/>
        public PaymentProcessTypePayer13 Payer
        {
            get
            {
                return this.payerField;
            }
            set
            {
                this.payerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public string[] OrderItemID
        {
            get
            {
                return this.orderItemIDField;
            }
            set
            {
                this.orderItemIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd
        {
            get
            {
                return this.splitFormIndField;
            }
            set
            {
                this.splitFormIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified
        {
            get
            {
                return this.splitFormIndFieldSpecified;
            }
            set
            {
                this.splitFormIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PaymentProcessTypeStatus13 : PaymentStatusType13
    {
        private bool failedPaymentIndField;

        private bool failedPaymentIndFieldSpecified;

        private bool partialPaymentIndField;

        private bool partialPaymentIndFieldSpecified;

        private bool verificationIndField;

        private bool verificationIndFieldSpecified;

        private bool priceVarianceIndField;

        private bool priceVarianceIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FailedPaymentInd
        {
            get
            {
                return this.failedPaymentIndField;
            }
            set
            {
                this.failedPaymentIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FailedPaymentIndSpecified
        {
            get
            {
                return this.failedPaymentIndFieldSpecified;
            }
            set
            {
                this.failedPaymentIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PartialPaymentInd
        {
            get
            {
                return this.partialPaymentIndField;
            }
            set
            {
                this.partialPaymentIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartialPaymentIndSpecified
        {
            get
            {
                return this.partialPaymentIndFieldSpecified;
            }
            set
            {
                this.partialPaymentIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerificationInd
        {
            get
            {
                return this.verificationIndField;
            }
            set
            {
                this.verificationIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified
        {
            get
            {
                return this.verificationIndFieldSpecified;
            }
            set
            {
                this.verificationIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PriceVarianceInd
        {
            get
            {
                return this.priceVarianceIndField;
            }
            set
            {
                this.priceVarianceIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceVarianceIndSpecified
        {
            get
            {
                return this.priceVarianceIndFieldSpecified;
            }
            set
            {
                this.priceVarianceIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PaymentProcessTypeAmount13
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice13))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PaymentProcessTypeMethod13
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check13))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod13))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PaymentProcessTypeVariance13
    {
        private CurrencyAmountOptType13 amountField;

        private Associations13 associationsField;

        private PriceVarianceRuleType13 ruleField;

        /// <remarks/>
        public CurrencyAmountOptType13 Amount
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
        public Associations13 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        /// <remarks/>
        public PriceVarianceRuleType13 Rule
        {
            get
            {
                return this.ruleField;
            }
            set
            {
                this.ruleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PriceVarianceRuleType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class PriceVarianceRuleType13
    {
        private string ruleIDField;

        private PriceVarianceRuleTypeAcceptableVariance13 acceptableVarianceField;

        private PriceVarianceRuleTypeName13 nameField;

        private string ownerField;

        private PriceVarianceRuleTypeEffectivePeriod13 effectivePeriodField;

        private Remarks13 remarksField;

        private string refsField;

        private string objectKeyField;

        /// <remarks/>
        public string RuleID
        {
            get
            {
                return this.ruleIDField;
            }
            set
            {
                this.ruleIDField = value;
            }
        }

        /// <remarks/>
        public PriceVarianceRuleTypeAcceptableVariance13 AcceptableVariance
        {
            get
            {
                return this.acceptableVarianceField;
            }
            set
            {
                this.acceptableVarianceField = value;
            }
        }

        /// <remarks/>
        public PriceVarianceRuleTypeName13 Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        public PriceVarianceRuleTypeEffectivePeriod13 EffectivePeriod
        {
            get
            {
                return this.effectivePeriodField;
            }
            set
            {
                this.effectivePeriodField = value;
            }
        }

        /// <remarks/>
        public Remarks13 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PriceVarianceRuleTypeAcceptableVariance13
    {
        private CurrencyAmountValue13 currencyAmountValueField;

        private decimal percentageValueField;

        private bool percentageValueFieldSpecified;

        /// <remarks/>
        public CurrencyAmountValue13 CurrencyAmountValue
        {
            get
            {
                return this.currencyAmountValueField;
            }
            set
            {
                this.currencyAmountValueField = value;
            }
        }

        /// <remarks/>
        public decimal PercentageValue
        {
            get
            {
                return this.percentageValueField;
            }
            set
            {
                this.percentageValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageValueSpecified
        {
            get
            {
                return this.percentageValueFieldSpecified;
            }
            set
            {
                this.percentageValueFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PriceVarianceRuleTypeName13
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PriceVarianceRuleTypeEffectivePeriod13
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod13))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod13))]
        [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod13))]
        [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod13))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod13))]
        [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod13))]
        [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod13))]
        [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod13))]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PaymentProcessTypePromotion13 : PromotionType13
    {
        private Associations13 associationsField;

        /// <remarks/>
        public Associations13 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PaymentProcessTypePayer13
    {
        private string contactInfoRefsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string ContactInfoRefs
        {
            get
            {
                return this.contactInfoRefsField;
            }
            set
            {
                this.contactInfoRefsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class OrderType23
    {
        private BookingReferenceType13[] bookingReferencesField;

        private OrderTypeOriginalOrder26 originalOrderField;

        private OrderTypeTotalOrderPrice13 totalOrderPriceField;

        private OrderTypeStatus13 statusField;

        private PaymentProcessType23[] paymentsField;

        private OrderTypeTimeLimits13 timeLimitsField;

        private OrderKeys13 orderKeysField;

        private string orderIDField;

        private string ownerField;

        private OrderTypeOwnerType13 ownerTypeField;

        private bool ownerTypeFieldSpecified;

        private string webAddressIDField;

        private string metadataRefsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable = false)]
        public BookingReferenceType13[] BookingReferences
        {
            get
            {
                return this.bookingReferencesField;
            }
            set
            {
                this.bookingReferencesField = value;
            }
        }

        /// <remarks/>
        public OrderTypeOriginalOrder26 OriginalOrder
        {
            get
            {
                return this.originalOrderField;
            }
            set
            {
                this.originalOrderField = value;
            }
        }

        /// <remarks/>
        public OrderTypeTotalOrderPrice13 TotalOrderPrice
        {
            get
            {
                return this.totalOrderPriceField;
            }
            set
            {
                this.totalOrderPriceField = value;
            }
        }

        /// <remarks/>
        public OrderTypeStatus13 Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable = false)]
        public PaymentProcessType23[] Payments
        {
            get
            {
                return this.paymentsField;
            }
            set
            {
                this.paymentsField = value;
            }
        }

        /// <remarks/>
        public OrderTypeTimeLimits13 TimeLimits
        {
            get
            {
                return this.timeLimitsField;
            }
            set
            {
                this.timeLimitsField = value;
            }
        }

        /// <remarks/>
        public OrderKeys13 OrderKeys
        {
            get
            {
                return this.orderKeysField;
            }
            set
            {
                this.orderKeysField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderID
        {
            get
            {
                return this.orderIDField;
            }
            set
            {
                this.orderIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOwnerType13 OwnerType
        {
            get
            {
                return this.ownerTypeField;
            }
            set
            {
                this.ownerTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified
        {
            get
            {
                return this.ownerTypeFieldSpecified;
            }
            set
            {
                this.ownerTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string WebAddressID
        {
            get
            {
                return this.webAddressIDField;
            }
            set
            {
                this.webAddressIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string MetadataRefs
        {
            get
            {
                return this.metadataRefsField;
            }
            set
            {
                this.metadataRefsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderTypeOriginalOrder26
    {
        private OrderTypeOriginalOrderPriceQuote13[] priceQuotesField;

        private string originalOrderIDField;

        private string ownerField;

        private OrderTypeOriginalOrderOwnerType13 ownerTypeField;

        private bool ownerTypeFieldSpecified;

        private string webAddressIDField;

        private string metadataRefsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable = false)]
        public OrderTypeOriginalOrderPriceQuote13[] PriceQuotes
        {
            get
            {
                return this.priceQuotesField;
            }
            set
            {
                this.priceQuotesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalOrderID
        {
            get
            {
                return this.originalOrderIDField;
            }
            set
            {
                this.originalOrderIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOriginalOrderOwnerType13 OwnerType
        {
            get
            {
                return this.ownerTypeField;
            }
            set
            {
                this.ownerTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified
        {
            get
            {
                return this.ownerTypeFieldSpecified;
            }
            set
            {
                this.ownerTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string WebAddressID
        {
            get
            {
                return this.webAddressIDField;
            }
            set
            {
                this.webAddressIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string MetadataRefs
        {
            get
            {
                return this.metadataRefsField;
            }
            set
            {
                this.metadataRefsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderTypeOriginalOrderPriceQuote13
    {
        private OrderTypeOriginalOrderPriceQuoteAmount13 amountField;

        private OrderTypeOriginalOrderPriceQuoteSource13 sourceField;

        private Commission13 commissionField;

        private PriceGuaranteeTimeLimit13 priceGuaranteeTimeLimitField;

        private string createdDateField;

        /// <remarks/>
        public OrderTypeOriginalOrderPriceQuoteAmount13 Amount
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
        public OrderTypeOriginalOrderPriceQuoteSource13 Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }

        /// <remarks/>
        public Commission13 Commission
        {
            get
            {
                return this.commissionField;
            }
            set
            {
                this.commissionField = value;
            }
        }

        /// <remarks/>
        public PriceGuaranteeTimeLimit13 PriceGuaranteeTimeLimit
        {
            get
            {
                return this.priceGuaranteeTimeLimitField;
            }
            set
            {
                this.priceGuaranteeTimeLimitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreatedDate
        {
            get
            {
                return this.createdDateField;
            }
            set
            {
                this.createdDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderTypeOriginalOrderPriceQuoteAmount13
    {
        private CurrencyAmount13 currencyAmountField;

        /// <remarks/>
        public CurrencyAmount13 CurrencyAmount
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderTypeOriginalOrderPriceQuoteSource13
    {
        private string ownerField;

        private string referenceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reference
        {
            get
            {
                return this.referenceField;
            }
            set
            {
                this.referenceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Commission", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public partial class Commission13 : CommissionType13
    {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderCommissionType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstrCommissionType13))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommissionType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class CommissionType13
    {
        private object itemField;

        private string codeField;

        private Remarks13 remarksField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType13))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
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
        public Remarks13 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderCommissionType13))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InstrCommissionType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InstrCommissionType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class InstrCommissionType13 : CommissionType13
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderCommissionType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderCommissionType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class OrderCommissionType13 : InstrCommissionType13
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderTypeTotalOrderPrice13
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice13))]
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
}
