namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderTimeLimitsType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType18))]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class OrderTimeLimitsType18
    {
        private PaymentTimeLimit18 paymentTimeLimitField;

        private DepositTimeLimit18 depositTimeLimitField;

        private NamingTimeLimit18 namingTimeLimitField;

        private BilateralTimeLimits18 bilateralTimeLimitsField;

        public PaymentTimeLimit18 PaymentTimeLimit
        {
            get
            {
                return this.paymentTimeLimitField;
            }
            set
            {
                this.paymentTimeLimitField = value;
            }
        }

        public DepositTimeLimit18 DepositTimeLimit
        {
            get
            {
                return this.depositTimeLimitField;
            }
            set
            {
                this.depositTimeLimitField = value;
            }
        }

        public NamingTimeLimit18 NamingTimeLimit
        {
            get
            {
                return this.namingTimeLimitField;
            }
            set
            {
                this.namingTimeLimitField = value;
            }
        }

        public BilateralTimeLimits18 BilateralTimeLimits
        {
            get
            {
                return this.bilateralTimeLimitsField;
            }
            set
            {
                this.bilateralTimeLimitsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimit", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class PaymentTimeLimit18 : PaymentTimeLimitType18
    {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTimeLimitType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimitType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class PaymentTimeLimitType18
    {
        private string refsField;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get
            {
                return this.timestampFieldSpecified;
            }
            set
            {
                this.timestampFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class OrderItemTimeLimitsType18 : OrderTimeLimitsType18
    {
        private PriceGuaranteeTimeLimits18 priceGuaranteeTimeLimitsField;

        private TicketingTimeLimits18 ticketingTimeLimitsField;

        public PriceGuaranteeTimeLimits18 PriceGuaranteeTimeLimits
        {
            get
            {
                return this.priceGuaranteeTimeLimitsField;
            }
            set
            {
                this.priceGuaranteeTimeLimitsField = value;
            }
        }

        public TicketingTimeLimits18 TicketingTimeLimits
        {
            get
            {
                return this.ticketingTimeLimitsField;
            }
            set
            {
                this.ticketingTimeLimitsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimits", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class PriceGuaranteeTimeLimits18 : PriceGuaranteeTimeLimitType18
    {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceGuaranteeTimeLimitType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimitType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class PriceGuaranteeTimeLimitType18
    {
        private string refsField;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get
            {
                return this.timestampFieldSpecified;
            }
            set
            {
                this.timestampFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentStatusType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentStatusType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class PaymentStatusType18
    {
        private string statusCodeField;

        private PaymentStatusTypeIncompletePayment18 incompletePaymentField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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

        public PaymentStatusTypeIncompletePayment18 IncompletePayment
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PaymentStatusTypeIncompletePayment18
    {
        private string statusCodeField;

        private Associations18 associationsField;

        private Remarks18 remarksField;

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

        public Associations18 Associations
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

        public Remarks18 Remarks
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class PaymentProcessType28
    {
        private string typeField;

        private PaymentProcessTypeStatus18 statusField;

        private PaymentProcessTypeAmount18 amountField;

        private PaymentProcessTypeMethod18 methodField;

        private PaymentProcessTypeVariance18 varianceField;

        private PaymentProcessTypePromotion18[] promotionsField;

        private Description18 descriptionField;

        private PaymentProcessTypePayer18 payerField;

        private string[] orderItemIDField;

        private string refsField;

        private bool splitFormIndField;

        private bool splitFormIndFieldSpecified;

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

        public PaymentProcessTypeStatus18 Status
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

        public PaymentProcessTypeAmount18 Amount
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

        public PaymentProcessTypeMethod18 Method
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

        public PaymentProcessTypeVariance18 Variance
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

        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PaymentProcessTypePromotion18[] Promotions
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

        public Description18 Description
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

        public PaymentProcessTypePayer18 Payer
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PaymentProcessTypeStatus18 : PaymentStatusType18
    {
        private bool failedPaymentIndField;

        private bool failedPaymentIndFieldSpecified;

        private bool partialPaymentIndField;

        private bool partialPaymentIndFieldSpecified;

        private bool verificationIndField;

        private bool verificationIndFieldSpecified;

        private bool priceVarianceIndField;

        private bool priceVarianceIndFieldSpecified;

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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PaymentProcessTypeAmount18
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing18))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing18))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice18))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice18))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice18))]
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PaymentProcessTypeMethod18
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod18))]
        [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod18))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check18))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod18))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod18))]
        [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod18))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod18))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod18))]
        [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod18))]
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PaymentProcessTypeVariance18
    {
        private CurrencyAmountOptType18 amountField;

        private Associations18 associationsField;

        private PriceVarianceRuleType18 ruleField;

        public CurrencyAmountOptType18 Amount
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

        public Associations18 Associations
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

        public PriceVarianceRuleType18 Rule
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class PriceVarianceRuleType18
    {
        private string ruleIDField;

        private PriceVarianceRuleTypeAcceptableVariance18 acceptableVarianceField;

        private PriceVarianceRuleTypeName18 nameField;

        private string ownerField;

        private PriceVarianceRuleTypeEffectivePeriod18 effectivePeriodField;

        private Remarks18 remarksField;

        private string refsField;

        private string objectKeyField;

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

        public PriceVarianceRuleTypeAcceptableVariance18 AcceptableVariance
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

        public PriceVarianceRuleTypeName18 Name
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

        public PriceVarianceRuleTypeEffectivePeriod18 EffectivePeriod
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

        public Remarks18 Remarks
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PriceVarianceRuleTypeAcceptableVariance18
    {
        private CurrencyAmountValue18 currencyAmountValueField;

        private decimal percentageValueField;

        private bool percentageValueFieldSpecified;

        public CurrencyAmountValue18 CurrencyAmountValue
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PriceVarianceRuleTypeName18
    {
        private string valueField;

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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PriceVarianceRuleTypeEffectivePeriod18
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod18))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod18))]
        [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod18))]
        [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod18))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod18))]
        [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod18))]
        [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod18))]
        [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod18))]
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PaymentProcessTypePromotion18 : PromotionType18
    {
        private Associations18 associationsField;

        public Associations18 Associations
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class PaymentProcessTypePayer18
    {
        private string contactInfoRefsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class OrderType28
    {
        private BookingReferenceType18[] bookingReferencesField;

        private OrderTypeOriginalOrder36 originalOrderField;

        private OrderTypeTotalOrderPrice18 totalOrderPriceField;

        private OrderTypeStatus18 statusField;

        private PaymentProcessType28[] paymentsField;

        private OrderTypeTimeLimits18 timeLimitsField;

        private OrderKeys18 orderKeysField;

        private string orderIDField;

        private string ownerField;

        private OrderTypeOwnerType18 ownerTypeField;

        private bool ownerTypeFieldSpecified;

        private string webAddressIDField;

        private string metadataRefsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable=false)]
        public BookingReferenceType18[] BookingReferences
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

        public OrderTypeOriginalOrder36 OriginalOrder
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

        public OrderTypeTotalOrderPrice18 TotalOrderPrice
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

        public OrderTypeStatus18 Status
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

        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public PaymentProcessType28[] Payments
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

        public OrderTypeTimeLimits18 TimeLimits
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

        public OrderKeys18 OrderKeys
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOwnerType18 OwnerType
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class OrderTypeOriginalOrder36
    {
        private OrderTypeOriginalOrderPriceQuote18[] priceQuotesField;

        private string originalOrderIDField;

        private string ownerField;

        private OrderTypeOriginalOrderOwnerType18 ownerTypeField;

        private bool ownerTypeFieldSpecified;

        private string webAddressIDField;

        private string metadataRefsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable=false)]
        public OrderTypeOriginalOrderPriceQuote18[] PriceQuotes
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOriginalOrderOwnerType18 OwnerType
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
}
