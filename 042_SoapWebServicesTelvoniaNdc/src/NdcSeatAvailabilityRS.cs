namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PricingParametersNoticeTypeQuery17 {
        
        private bool autoExchangeReqIndField;
        
        private bool autoExchangeReqIndFieldSpecified;
        
        private bool includeAwardReqIndField;
        
        private bool includeAwardReqIndFieldSpecified;
        
        private bool awardOnlyReqIndField;
        
        private bool awardOnlyReqIndFieldSpecified;
        
        private bool simpleReqIndField;

        private bool simpleReqIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeReqInd {
            get {
                return this.autoExchangeReqIndField;
            }
            set {
                this.autoExchangeReqIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeReqIndSpecified {
            get {
                return this.autoExchangeReqIndFieldSpecified;
            }
            set {
                this.autoExchangeReqIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeAwardReqInd {
            get {
                return this.includeAwardReqIndField;
            }
            set {
                this.includeAwardReqIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAwardReqIndSpecified {
            get {
                return this.includeAwardReqIndFieldSpecified;
            }
            set {
                this.includeAwardReqIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyReqInd {
            get {
                return this.awardOnlyReqIndField;
            }
            set {
                this.awardOnlyReqIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyReqIndSpecified {
            get {
                return this.awardOnlyReqIndFieldSpecified;
            }
            set {
                this.awardOnlyReqIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleReqInd {
            get {
                return this.simpleReqIndField;
            }
            set {
                this.simpleReqIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleReqIndSpecified {
            get {
                return this.simpleReqIndFieldSpecified;
            }
            set {
                this.simpleReqIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PricingParametersNoticeTypeResults17 {
        
        private bool autoExchangeIndField;
        
        private bool autoExchangeIndFieldSpecified;
        
        private bool awardIncludedIndField;
        
        private bool awardIncludedIndFieldSpecified;
        
        private bool awardOnlyIndField;
        
        private bool awardOnlyIndFieldSpecified;
        
        private bool simpleIndField;

        private bool simpleIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd {
            get {
                return this.autoExchangeIndField;
            }
            set {
                this.autoExchangeIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified {
            get {
                return this.autoExchangeIndFieldSpecified;
            }
            set {
                this.autoExchangeIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd {
            get {
                return this.awardIncludedIndField;
            }
            set {
                this.awardIncludedIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified {
            get {
                return this.awardIncludedIndFieldSpecified;
            }
            set {
                this.awardIncludedIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd {
            get {
                return this.awardOnlyIndField;
            }
            set {
                this.awardOnlyIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified {
            get {
                return this.awardOnlyIndFieldSpecified;
            }
            set {
                this.awardOnlyIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd {
            get {
                return this.simpleIndField;
            }
            set {
                this.simpleIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified {
            get {
                return this.simpleIndFieldSpecified;
            }
            set {
                this.simpleIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class PriceVarianceRuleNoticeType17 : TrxProcessObjectBaseType17 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PriceVarianceRuleNoticeTypeQuery17))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PriceVarianceRuleNoticeTypeResults17))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleNoticeTypeQuery17 {
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRule17[] priceVarianceRuleField;
        
        private bool varianceRuleIndField;
        
        private bool varianceRuleIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PriceVarianceRule")]
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule17[] PriceVarianceRule {
            get {
                return this.priceVarianceRuleField;
            }
            set {
                this.priceVarianceRuleField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceRuleInd {
            get {
                return this.varianceRuleIndField;
            }
            set {
                this.varianceRuleIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceRuleIndSpecified {
            get {
                return this.varianceRuleIndFieldSpecified;
            }
            set {
                this.varianceRuleIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule17 {
        
        private string sequenceNbrField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID17 ruleIDField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance17 acceptableVarianceField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName17 nameField;
        
        private string ownerField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid17 ruleValidField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies17 currenciesField;
        
        private Associations17 associationsField;

        private Remarks17 remarksField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SequenceNbr {
            get {
                return this.sequenceNbrField;
            }
            set {
                this.sequenceNbrField = value;
            }
        }

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID17 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance17 AcceptableVariance {
            get {
                return this.acceptableVarianceField;
            }
            set {
                this.acceptableVarianceField = value;
            }
        }

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName17 Name {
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

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid17 RuleValid {
            get {
                return this.ruleValidField;
            }
            set {
                this.ruleValidField = value;
            }
        }

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies17 Currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
            }
        }

        public Associations17 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        public Remarks17 Remarks {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance17 {
        
        private CurrencyAmountValue17 currencyAmountValueField;
        
        private decimal percentageValueField;

        public CurrencyAmountValue17 CurrencyAmountValue {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName17 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid17 {
        
        private DatePeriod17 datePeriodField;
        
        private DateTimePeriod17 dateTimePeriodField;
        
        private DayPeriod17 dayPeriodField;
        
        private MonthPeriod17 monthPeriodField;
        
        private QuarterPeriod17 quarterPeriodField;
        
        private TimePeriod17 timePeriodField;
        
        private YearMonthPeriod17 yearMonthPeriodField;

        private YearPeriod17 yearPeriodField;

        public DatePeriod17 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }

        public DateTimePeriod17 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }

        public DayPeriod17 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }

        public MonthPeriod17 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }

        public QuarterPeriod17 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }

        public TimePeriod17 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }

        public YearMonthPeriod17 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }

        public YearPeriod17 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies17 {
        
        private CurrencyCodeType18[] inputCodeField;

        private CurrencyCodeType18[] settlementCodeField;

        [System.Xml.Serialization.XmlElementAttribute("InputCode")]
        public CurrencyCodeType18[] InputCode {
            get {
                return this.inputCodeField;
            }
            set {
                this.inputCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SettlementCode")]
        public CurrencyCodeType18[] SettlementCode {
            get {
                return this.settlementCodeField;
            }
            set {
                this.settlementCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CurrencyCodeType18 {
        
        private string refsField;
        
        private string objectMetaReferencesField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleNoticeTypeResults17 {
        
        private PriceVarianceRuleNoticeTypeResultsPriceVariance17[] priceVarianceField;
        
        private bool varianceAppliedIndField;
        
        private bool varianceAppliedIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PriceVariance")]
        public PriceVarianceRuleNoticeTypeResultsPriceVariance17[] PriceVariance {
            get {
                return this.priceVarianceField;
            }
            set {
                this.priceVarianceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceAppliedInd {
            get {
                return this.varianceAppliedIndField;
            }
            set {
                this.varianceAppliedIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceAppliedIndSpecified {
            get {
                return this.varianceAppliedIndFieldSpecified;
            }
            set {
                this.varianceAppliedIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleNoticeTypeResultsPriceVariance17 {
        
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID17 ruleIDField;
        
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount17 amountField;

        private Associations17 associationsField;

        public PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID17 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }

        public PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount17 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        public Associations17 Associations {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount17 {
        
        private CurrencyAmountValue17 currencyAmountValueField;
        
        private decimal percentageValueField;

        public CurrencyAmountValue17 CurrencyAmountValue {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentRulesNoticeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentRulesNoticeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class PaymentRulesNoticeType17 : TrxProcessObjectBaseType17 {
        
        private PaymentRulesNoticeTypeFormOfPayment17 formOfPaymentField;

        public PaymentRulesNoticeTypeFormOfPayment17 FormOfPayment {
            get {
                return this.formOfPaymentField;
            }
            set {
                this.formOfPaymentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentRulesNoticeTypeFormOfPayment17 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PaymentRulesNoticeTypeFormOfPaymentQuery17))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PaymentRulesNoticeTypeFormOfPaymentResults17))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentRulesNoticeTypeFormOfPaymentQuery17 {
        
        private bool proceedOnFailureIndField;
        
        private bool proceedOnFailureIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProceedOnFailureInd {
            get {
                return this.proceedOnFailureIndField;
            }
            set {
                this.proceedOnFailureIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProceedOnFailureIndSpecified {
            get {
                return this.proceedOnFailureIndFieldSpecified;
            }
            set {
                this.proceedOnFailureIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentRulesNoticeTypeFormOfPaymentResults17 {
        
        private string codeField;
        
        private Associations17 associationsField;
        
        private bool paymentFailureIndField;

        private bool paymentFailureIndFieldSpecified;

        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        public Associations17 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PaymentFailureInd {
            get {
                return this.paymentFailureIndField;
            }
            set {
                this.paymentFailureIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentFailureIndSpecified {
            get {
                return this.paymentFailureIndFieldSpecified;
            }
            set {
                this.paymentFailureIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAlertType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class SecurePaymentAlertType27 : TrxProcessObjectBaseType17 {
        
        private SecurePaymentAlertTypePayerAuth17 payerAuthField;
        
        private SecurePaymentAlertTypeTransactionType17 transactionTypeField;
        
        private SecurePaymentAlertTypeEnrollmentStatus17 enrollmentStatusField;
        
        private SecurePaymentAlertTypeAirline17 airlineField;
        
        private SecurePaymentAlertTypeReference34 referenceField;
        
        private SecurePaymentAlertTypeURLs17 uRLsField;
        
        private SecurePaymentAlertTypeDetails34 detailsField;

        private SecurePaymentAlertTypeProcessingInfo17[] processingInfosField;

        public SecurePaymentAlertTypePayerAuth17 PayerAuth {
            get {
                return this.payerAuthField;
            }
            set {
                this.payerAuthField = value;
            }
        }

        public SecurePaymentAlertTypeTransactionType17 TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }

        public SecurePaymentAlertTypeEnrollmentStatus17 EnrollmentStatus {
            get {
                return this.enrollmentStatusField;
            }
            set {
                this.enrollmentStatusField = value;
            }
        }

        public SecurePaymentAlertTypeAirline17 Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }

        public SecurePaymentAlertTypeReference34 Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }

        public SecurePaymentAlertTypeURLs17 URLs {
            get {
                return this.uRLsField;
            }
            set {
                this.uRLsField = value;
            }
        }

        public SecurePaymentAlertTypeDetails34 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable=false)]
        public SecurePaymentAlertTypeProcessingInfo17[] ProcessingInfos {
            get {
                return this.processingInfosField;
            }
            set {
                this.processingInfosField = value;
            }
        }
    }
}
