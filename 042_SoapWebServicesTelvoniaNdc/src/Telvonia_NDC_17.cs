using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderItemTimeLimitsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class OrderItemTimeLimitsType17 : OrderTimeLimitsType17
    {
        private PriceGuaranteeTimeLimits17 priceGuaranteeTimeLimitsField;

        private TicketingTimeLimits17 ticketingTimeLimitsField;

        /// <remarks/>
        public PriceGuaranteeTimeLimits17 PriceGuaranteeTimeLimits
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

        /// <remarks/>
        public TicketingTimeLimits17 TicketingTimeLimits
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimits", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = false)]
    public class PriceGuaranteeTimeLimits17 : PriceGuaranteeTimeLimitType17
    {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PriceGuaranteeTimeLimitType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimitType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class PriceGuaranteeTimeLimitType17
    {
        private string refsField;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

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

        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentStatusType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentStatusType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class PaymentStatusType17
    {
        private string statusCodeField;

        private PaymentStatusTypeIncompletePayment17 incompletePaymentField;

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
        public PaymentStatusTypeIncompletePayment17 IncompletePayment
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PaymentStatusTypeIncompletePayment17
    {
        private string statusCodeField;

        private Associations17 associationsField;

        private Remarks17 remarksField;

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
        public Associations17 Associations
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
        public Remarks17 Remarks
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class PaymentProcessType27
    {
        private string typeField;

        private PaymentProcessTypeStatus17 statusField;

        private PaymentProcessTypeAmount17 amountField;

        private PaymentProcessTypeMethod17 methodField;

        private PaymentProcessTypeVariance17 varianceField;

        private PaymentProcessTypePromotion17[] promotionsField;

        private Description17 descriptionField;

        private PaymentProcessTypePayer17 payerField;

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
        public PaymentProcessTypeStatus17 Status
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
        public PaymentProcessTypeAmount17 Amount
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
        public PaymentProcessTypeMethod17 Method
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
        public PaymentProcessTypeVariance17 Variance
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
        public PaymentProcessTypePromotion17[] Promotions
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
        public Description17 Description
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
        public PaymentProcessTypePayer17 Payer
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PaymentProcessTypeStatus17 : PaymentStatusType17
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PaymentProcessTypeAmount17
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing17))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing17))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice17))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice17))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice17))]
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PaymentProcessTypeMethod17
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod17))]
        [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod17))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check17))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod17))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod17))]
        [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod17))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod17))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod17))]
        [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod17))]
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PaymentProcessTypeVariance17
    {
        private CurrencyAmountOptType17 amountField;

        private Associations17 associationsField;

        private PriceVarianceRuleType17 ruleField;

        /// <remarks/>
        public CurrencyAmountOptType17 Amount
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
        public Associations17 Associations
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
        public PriceVarianceRuleType17 Rule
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PriceVarianceRuleType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class PriceVarianceRuleType17
    {
        private string ruleIDField;

        private PriceVarianceRuleTypeAcceptableVariance17 acceptableVarianceField;

        private PriceVarianceRuleTypeName17 nameField;

        private string ownerField;

        private PriceVarianceRuleTypeEffectivePeriod17 effectivePeriodField;

        private Remarks17 remarksField;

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
        public PriceVarianceRuleTypeAcceptableVariance17 AcceptableVariance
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
        public PriceVarianceRuleTypeName17 Name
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
        public PriceVarianceRuleTypeEffectivePeriod17 EffectivePeriod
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
        public Remarks17 Remarks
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PriceVarianceRuleTypeAcceptableVariance17
    {
        private CurrencyAmountValue17 currencyAmountValueField;

        private decimal percentageValueField;

        private bool percentageValueFieldSpecified;

        /// <remarks/>
        public CurrencyAmountValue17 CurrencyAmountValue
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PriceVarianceRuleTypeName17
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PriceVarianceRuleTypeEffectivePeriod17
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod17))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod17))]
        [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod17))]
        [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod17))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod17))]
        [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod17))]
        [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod17))]
        [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod17))]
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PaymentProcessTypePromotion17 : PromotionType17
    {
        private Associations17 associationsField;

        /// <remarks/>
        public Associations17 Associations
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class PaymentProcessTypePayer17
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class OrderType27
    {
        private BookingReferenceType17[] bookingReferencesField;

        private OrderTypeOriginalOrder34 originalOrderField;

        private OrderTypeTotalOrderPrice17 totalOrderPriceField;

        private OrderTypeStatus17 statusField;

        private PaymentProcessType27[] paymentsField;

        private OrderTypeTimeLimits17 timeLimitsField;

        private OrderKeys17 orderKeysField;

        private string orderIDField;

        private string ownerField;

        private OrderTypeOwnerType17 ownerTypeField;

        private bool ownerTypeFieldSpecified;

        private string webAddressIDField;

        private string metadataRefsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable = false)]
        public BookingReferenceType17[] BookingReferences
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
        public OrderTypeOriginalOrder34 OriginalOrder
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
        public OrderTypeTotalOrderPrice17 TotalOrderPrice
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
        public OrderTypeStatus17 Status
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
        public PaymentProcessType27[] Payments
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
        public OrderTypeTimeLimits17 TimeLimits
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
        public OrderKeys17 OrderKeys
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
        public OrderTypeOwnerType17 OwnerType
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OrderTypeOriginalOrder34
    {
        private OrderTypeOriginalOrderPriceQuote17[] priceQuotesField;

        private string originalOrderIDField;

        private string ownerField;

        private OrderTypeOriginalOrderOwnerType17 ownerTypeField;

        private bool ownerTypeFieldSpecified;

        private string webAddressIDField;

        private string metadataRefsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable = false)]
        public OrderTypeOriginalOrderPriceQuote17[] PriceQuotes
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
        public OrderTypeOriginalOrderOwnerType17 OwnerType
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OrderTypeOriginalOrderPriceQuote17
    {
        private OrderTypeOriginalOrderPriceQuoteAmount17 amountField;

        private OrderTypeOriginalOrderPriceQuoteSource17 sourceField;

        private Commission17 commissionField;

        private PriceGuaranteeTimeLimit17 priceGuaranteeTimeLimitField;

        private string createdDateField;

        /// <remarks/>
        public OrderTypeOriginalOrderPriceQuoteAmount17 Amount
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
        public OrderTypeOriginalOrderPriceQuoteSource17 Source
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
        public Commission17 Commission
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
        public PriceGuaranteeTimeLimit17 PriceGuaranteeTimeLimit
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OrderTypeOriginalOrderPriceQuoteAmount17
    {
        private CurrencyAmount17 currencyAmountField;

        /// <remarks/>
        public CurrencyAmount17 CurrencyAmount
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OrderTypeOriginalOrderPriceQuoteSource17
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("Commission", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = false)]
    public class Commission17 : CommissionType17
    {
    }
}
