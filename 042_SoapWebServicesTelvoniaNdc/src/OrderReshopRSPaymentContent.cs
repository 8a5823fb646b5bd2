namespace SoapWebServices.Telvonia.Ndc {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType5))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderTimeLimitsType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class OrderTimeLimitsType5 {
        
        private PaymentTimeLimit5 paymentTimeLimitField;
        
        private DepositTimeLimit5 depositTimeLimitField;
        
        private NamingTimeLimit5 namingTimeLimitField;
        
        private BilateralTimeLimits5 bilateralTimeLimitsField;
        
        public PaymentTimeLimit5 PaymentTimeLimit {
            get {
                return this.paymentTimeLimitField;
            }
            set {
                this.paymentTimeLimitField = value;
            }
        }
        
        public DepositTimeLimit5 DepositTimeLimit {
            get {
                return this.depositTimeLimitField;
            }
            set {
                this.depositTimeLimitField = value;
            }
        }
        
        public NamingTimeLimit5 NamingTimeLimit {
            get {
                return this.namingTimeLimitField;
            }
            set {
                this.namingTimeLimitField = value;
            }
        }
        
        public BilateralTimeLimits5 BilateralTimeLimits {
            get {
                return this.bilateralTimeLimitsField;
            }
            set {
                this.bilateralTimeLimitsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimit", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public class PaymentTimeLimit5 : PaymentTimeLimitType5 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTimeLimitType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimitType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class PaymentTimeLimitType5 {
        
        private string refsField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class OrderItemTimeLimitsType5 : OrderTimeLimitsType5 {
        
        private PriceGuaranteeTimeLimits5 priceGuaranteeTimeLimitsField;
        
        private TicketingTimeLimits5 ticketingTimeLimitsField;
        
        public PriceGuaranteeTimeLimits5 PriceGuaranteeTimeLimits {
            get {
                return this.priceGuaranteeTimeLimitsField;
            }
            set {
                this.priceGuaranteeTimeLimitsField = value;
            }
        }
        
        public TicketingTimeLimits5 TicketingTimeLimits {
            get {
                return this.ticketingTimeLimitsField;
            }
            set {
                this.ticketingTimeLimitsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimits", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public class PriceGuaranteeTimeLimits5 : PriceGuaranteeTimeLimitType5 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceGuaranteeTimeLimitType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimitType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class PriceGuaranteeTimeLimitType5 {
        
        private string refsField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentStatusType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentStatusType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class PaymentStatusType5 {
        
        private string statusCodeField;
        
        private PaymentStatusTypeIncompletePayment5 incompletePaymentField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public PaymentStatusTypeIncompletePayment5 IncompletePayment {
            get {
                return this.incompletePaymentField;
            }
            set {
                this.incompletePaymentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PaymentStatusTypeIncompletePayment5 {
        
        private string statusCodeField;
        
        private Associations5 associationsField;
        
        private Remarks5 remarksField;
        
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public Associations5 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public Remarks5 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class PaymentProcessType6 {
        
        private string typeField;
        
        private PaymentProcessTypeStatus5 statusField;
        
        private PaymentProcessTypeAmount5 amountField;
        
        private PaymentProcessTypeMethod5 methodField;
        
        private PaymentProcessTypeVariance5 varianceField;
        
        private PaymentProcessTypePromotion5[] promotionsField;
        
        private Description5 descriptionField;
        
        private PaymentProcessTypePayer5 payerField;
        
        private string[] orderItemIDField;
        
        private string refsField;
        
        private bool splitFormIndField;
        
        private bool splitFormIndFieldSpecified;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public PaymentProcessTypeStatus5 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public PaymentProcessTypeAmount5 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public PaymentProcessTypeMethod5 Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public PaymentProcessTypeVariance5 Variance {
            get {
                return this.varianceField;
            }
            set {
                this.varianceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PaymentProcessTypePromotion5[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
            }
        }
        
        public Description5 Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public PaymentProcessTypePayer5 Payer {
            get {
                return this.payerField;
            }
            set {
                this.payerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public string[] OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd {
            get {
                return this.splitFormIndField;
            }
            set {
                this.splitFormIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified {
            get {
                return this.splitFormIndFieldSpecified;
            }
            set {
                this.splitFormIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PaymentProcessTypeStatus5 : PaymentStatusType5 {
        
        private bool failedPaymentIndField;
        
        private bool failedPaymentIndFieldSpecified;
        
        private bool partialPaymentIndField;
        
        private bool partialPaymentIndFieldSpecified;
        
        private bool verificationIndField;
        
        private bool verificationIndFieldSpecified;
        
        private bool priceVarianceIndField;
        
        private bool priceVarianceIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FailedPaymentInd {
            get {
                return this.failedPaymentIndField;
            }
            set {
                this.failedPaymentIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FailedPaymentIndSpecified {
            get {
                return this.failedPaymentIndFieldSpecified;
            }
            set {
                this.failedPaymentIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PartialPaymentInd {
            get {
                return this.partialPaymentIndField;
            }
            set {
                this.partialPaymentIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartialPaymentIndSpecified {
            get {
                return this.partialPaymentIndFieldSpecified;
            }
            set {
                this.partialPaymentIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerificationInd {
            get {
                return this.verificationIndField;
            }
            set {
                this.verificationIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified {
            get {
                return this.verificationIndFieldSpecified;
            }
            set {
                this.verificationIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PriceVarianceInd {
            get {
                return this.priceVarianceIndField;
            }
            set {
                this.priceVarianceIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceVarianceIndSpecified {
            get {
                return this.priceVarianceIndFieldSpecified;
            }
            set {
                this.priceVarianceIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PaymentProcessTypeAmount5 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing5))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing5))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice5))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice5))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice5))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PaymentProcessTypeMethod5 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod5))]
        [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod5))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check5))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod5))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod5))]
        [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod5))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod5))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod5))]
        [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod5))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PaymentProcessTypeVariance5 {
        
        private CurrencyAmountOptType5 amountField;
        
        private Associations5 associationsField;
        
        private PriceVarianceRuleType5 ruleField;
        
        public CurrencyAmountOptType5 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public Associations5 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public PriceVarianceRuleType5 Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class PriceVarianceRuleType5 {
        
        private string ruleIDField;
        
        private PriceVarianceRuleTypeAcceptableVariance5 acceptableVarianceField;
        
        private PriceVarianceRuleTypeName5 nameField;
        
        private string ownerField;
        
        private PriceVarianceRuleTypeEffectivePeriod5 effectivePeriodField;
        
        private Remarks5 remarksField;
        
        private string refsField;
        
        private string objectKeyField;
        
        public string RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        public PriceVarianceRuleTypeAcceptableVariance5 AcceptableVariance {
            get {
                return this.acceptableVarianceField;
            }
            set {
                this.acceptableVarianceField = value;
            }
        }
        
        public PriceVarianceRuleTypeName5 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        public PriceVarianceRuleTypeEffectivePeriod5 EffectivePeriod {
            get {
                return this.effectivePeriodField;
            }
            set {
                this.effectivePeriodField = value;
            }
        }
        
        public Remarks5 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PriceVarianceRuleTypeAcceptableVariance5 {
        
        private CurrencyAmountValue5 currencyAmountValueField;
        
        private decimal percentageValueField;
        
        private bool percentageValueFieldSpecified;
        
        public CurrencyAmountValue5 CurrencyAmountValue {
            get {
                return this.currencyAmountValueField;
            }
            set {
                this.currencyAmountValueField = value;
            }
        }
        
        public decimal PercentageValue {
            get {
                return this.percentageValueField;
            }
            set {
                this.percentageValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageValueSpecified {
            get {
                return this.percentageValueFieldSpecified;
            }
            set {
                this.percentageValueFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PriceVarianceRuleTypeName5 {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PriceVarianceRuleTypeEffectivePeriod5 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod5))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod5))]
        [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod5))]
        [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod5))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod5))]
        [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod5))]
        [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod5))]
        [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod5))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PaymentProcessTypePromotion5 : PromotionType5 {
        
        private Associations5 associationsField;
        
        public Associations5 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class PaymentProcessTypePayer5 {
        
        private string contactInfoRefsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string ContactInfoRefs {
            get {
                return this.contactInfoRefsField;
            }
            set {
                this.contactInfoRefsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class OrderType6 {
        
        private BookingReferenceType5[] bookingReferencesField;
        
        private OrderTypeOriginalOrder10 originalOrderField;
        
        private OrderTypeTotalOrderPrice5 totalOrderPriceField;
        
        private OrderTypeStatus5 statusField;
        
        private PaymentProcessType6[] paymentsField;
        
        private OrderTypeTimeLimits5 timeLimitsField;
        
        private OrderKeys5 orderKeysField;
        
        private string orderIDField;
        
        private string ownerField;
        
        private OrderTypeOwnerType5 ownerTypeField;
        
        private bool ownerTypeFieldSpecified;
        
        private string webAddressIDField;
        
        private string metadataRefsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable=false)]
        public BookingReferenceType5[] BookingReferences {
            get {
                return this.bookingReferencesField;
            }
            set {
                this.bookingReferencesField = value;
            }
        }
        
        public OrderTypeOriginalOrder10 OriginalOrder {
            get {
                return this.originalOrderField;
            }
            set {
                this.originalOrderField = value;
            }
        }
        
        public OrderTypeTotalOrderPrice5 TotalOrderPrice {
            get {
                return this.totalOrderPriceField;
            }
            set {
                this.totalOrderPriceField = value;
            }
        }
        
        public OrderTypeStatus5 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public PaymentProcessType6[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
        
        public OrderTypeTimeLimits5 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OrderKeys5 OrderKeys {
            get {
                return this.orderKeysField;
            }
            set {
                this.orderKeysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOwnerType5 OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string MetadataRefs {
            get {
                return this.metadataRefsField;
            }
            set {
                this.metadataRefsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class OrderTypeOriginalOrder10 {
        
        private OrderTypeOriginalOrderPriceQuote5[] priceQuotesField;
        
        private string originalOrderIDField;
        
        private string ownerField;
        
        private OrderTypeOriginalOrderOwnerType5 ownerTypeField;
        
        private bool ownerTypeFieldSpecified;
        
        private string webAddressIDField;
        
        private string metadataRefsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable=false)]
        public OrderTypeOriginalOrderPriceQuote5[] PriceQuotes {
            get {
                return this.priceQuotesField;
            }
            set {
                this.priceQuotesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalOrderID {
            get {
                return this.originalOrderIDField;
            }
            set {
                this.originalOrderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOriginalOrderOwnerType5 OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string MetadataRefs {
            get {
                return this.metadataRefsField;
            }
            set {
                this.metadataRefsField = value;
            }
        }
    }
}
