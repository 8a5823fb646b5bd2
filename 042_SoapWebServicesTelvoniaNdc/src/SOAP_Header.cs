namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class MarketingMessagesMarketMessage16 : DescriptionType16 {
        
        private MultiAssociationType16 associationsField;
        
        public MultiAssociationType16 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SettlementType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SettlementType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class SettlementType26 {
        
        private FeeSurchargeType26[] surchargesField;
        
        private SettlementTypeFees16 feesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType26[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        public SettlementTypeFees16 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class SettlementTypeFees16 : FeeSurchargeType26 {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderTimeLimitsType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType16))]
    public class OrderTimeLimitsType16 {
        
        private PaymentTimeLimit16 paymentTimeLimitField;
        
        private DepositTimeLimit16 depositTimeLimitField;
        
        private NamingTimeLimit16 namingTimeLimitField;
        
        private BilateralTimeLimits16 bilateralTimeLimitsField;
        
        public PaymentTimeLimit16 PaymentTimeLimit {
            get {
                return this.paymentTimeLimitField;
            }
            set {
                this.paymentTimeLimitField = value;
            }
        }
        
        public DepositTimeLimit16 DepositTimeLimit {
            get {
                return this.depositTimeLimitField;
            }
            set {
                this.depositTimeLimitField = value;
            }
        }
        
        public NamingTimeLimit16 NamingTimeLimit {
            get {
                return this.namingTimeLimitField;
            }
            set {
                this.namingTimeLimitField = value;
            }
        }
        
        public BilateralTimeLimits16 BilateralTimeLimits {
            get {
                return this.bilateralTimeLimitsField;
            }
            set {
                this.bilateralTimeLimitsField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimit", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class PaymentTimeLimit16 : PaymentTimeLimitType16 {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTimeLimitType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimitType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class PaymentTimeLimitType16 {
        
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class OrderItemTimeLimitsType16 : OrderTimeLimitsType16 {
        
        private PriceGuaranteeTimeLimits16 priceGuaranteeTimeLimitsField;
        
        private TicketingTimeLimits16 ticketingTimeLimitsField;
        
        public PriceGuaranteeTimeLimits16 PriceGuaranteeTimeLimits {
            get {
                return this.priceGuaranteeTimeLimitsField;
            }
            set {
                this.priceGuaranteeTimeLimitsField = value;
            }
        }
        
        public TicketingTimeLimits16 TicketingTimeLimits {
            get {
                return this.ticketingTimeLimitsField;
            }
            set {
                this.ticketingTimeLimitsField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimits", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class PriceGuaranteeTimeLimits16 : PriceGuaranteeTimeLimitType16 {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceGuaranteeTimeLimitType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimitType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class PriceGuaranteeTimeLimitType16 {
        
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentStatusType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentStatusType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class PaymentStatusType16 {
        
        private string statusCodeField;
        
        private PaymentStatusTypeIncompletePayment16 incompletePaymentField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public PaymentStatusTypeIncompletePayment16 IncompletePayment {
            get {
                return this.incompletePaymentField;
            }
            set {
                this.incompletePaymentField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PaymentStatusTypeIncompletePayment16 {
        
        private string statusCodeField;
        
        private Associations16 associationsField;
        
        private Remarks16 remarksField;
        
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public Associations16 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public Remarks16 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class PaymentProcessType26 {
        
        private string typeField;
        
        private PaymentProcessTypeStatus16 statusField;
        
        private PaymentProcessTypeAmount16 amountField;
        
        private PaymentProcessTypeMethod16 methodField;
        
        private PaymentProcessTypeVariance16 varianceField;
        
        private PaymentProcessTypePromotion16[] promotionsField;
        
        private Description16 descriptionField;
        
        private PaymentProcessTypePayer16 payerField;
        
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
        
        public PaymentProcessTypeStatus16 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public PaymentProcessTypeAmount16 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public PaymentProcessTypeMethod16 Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public PaymentProcessTypeVariance16 Variance {
            get {
                return this.varianceField;
            }
            set {
                this.varianceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PaymentProcessTypePromotion16[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
            }
        }
        
        public Description16 Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public PaymentProcessTypePayer16 Payer {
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PaymentProcessTypeStatus16 : PaymentStatusType16 {
        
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PaymentProcessTypeAmount16 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing16))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing16))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice16))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice16))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice16))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PaymentProcessTypeMethod16 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod16))]
        [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod16))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check16))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod16))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod16))]
        [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod16))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod16))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod16))]
        [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod16))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PaymentProcessTypeVariance16 {
        
        private CurrencyAmountOptType16 amountField;
        
        private Associations16 associationsField;
        
        private PriceVarianceRuleType16 ruleField;
        
        public CurrencyAmountOptType16 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public Associations16 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public PriceVarianceRuleType16 Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class PriceVarianceRuleType16 {
        
        private string ruleIDField;
        
        private PriceVarianceRuleTypeAcceptableVariance16 acceptableVarianceField;
        
        private PriceVarianceRuleTypeName16 nameField;
        
        private string ownerField;
        
        private PriceVarianceRuleTypeEffectivePeriod16 effectivePeriodField;
        
        private Remarks16 remarksField;
        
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
        
        public PriceVarianceRuleTypeAcceptableVariance16 AcceptableVariance {
            get {
                return this.acceptableVarianceField;
            }
            set {
                this.acceptableVarianceField = value;
            }
        }
        
        public PriceVarianceRuleTypeName16 Name {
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
        
        public PriceVarianceRuleTypeEffectivePeriod16 EffectivePeriod {
            get {
                return this.effectivePeriodField;
            }
            set {
                this.effectivePeriodField = value;
            }
        }
        
        public Remarks16 Remarks {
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PriceVarianceRuleTypeAcceptableVariance16 {
        
        private CurrencyAmountValue16 currencyAmountValueField;
        
        private decimal percentageValueField;
        
        private bool percentageValueFieldSpecified;
        
        public CurrencyAmountValue16 CurrencyAmountValue {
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PriceVarianceRuleTypeName16 {
        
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PriceVarianceRuleTypeEffectivePeriod16 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod16))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod16))]
        [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod16))]
        [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod16))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod16))]
        [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod16))]
        [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod16))]
        [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod16))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PaymentProcessTypePromotion16 : PromotionType16 {
        
        private Associations16 associationsField;
        
        public Associations16 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class PaymentProcessTypePayer16 {
        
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class OrderType26 {
        
        private BookingReferenceType16[] bookingReferencesField;
        
        private OrderTypeOriginalOrder32 originalOrderField;
        
        private OrderTypeTotalOrderPrice16 totalOrderPriceField;
        
        private OrderTypeStatus16 statusField;
        
        private PaymentProcessType26[] paymentsField;
        
        private OrderTypeTimeLimits16 timeLimitsField;
        
        private OrderKeys16 orderKeysField;
        
        private string orderIDField;
        
        private string ownerField;
        
        private OrderTypeOwnerType16 ownerTypeField;
        
        private bool ownerTypeFieldSpecified;
        
        private string webAddressIDField;
        
        private string metadataRefsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable=false)]
        public BookingReferenceType16[] BookingReferences {
            get {
                return this.bookingReferencesField;
            }
            set {
                this.bookingReferencesField = value;
            }
        }
        
        public OrderTypeOriginalOrder32 OriginalOrder {
            get {
                return this.originalOrderField;
            }
            set {
                this.originalOrderField = value;
            }
        }
        
        public OrderTypeTotalOrderPrice16 TotalOrderPrice {
            get {
                return this.totalOrderPriceField;
            }
            set {
                this.totalOrderPriceField = value;
            }
        }
        
        public OrderTypeStatus16 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public PaymentProcessType26[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
        
        public OrderTypeTimeLimits16 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OrderKeys16 OrderKeys {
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
        public OrderTypeOwnerType16 OwnerType {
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
