namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PricingParametersNoticeTypeQuery18 {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PricingParametersNoticeTypeResults18 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class PriceVarianceRuleNoticeType18 : TrxProcessObjectBaseType18 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PriceVarianceRuleNoticeTypeQuery18))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PriceVarianceRuleNoticeTypeResults18))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PriceVarianceRuleNoticeTypeQuery18 {
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRule18[] priceVarianceRuleField;
        
        private bool varianceRuleIndField;
        
        private bool varianceRuleIndFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("PriceVarianceRule")]
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule18[] PriceVarianceRule {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule18 {
        
        private string sequenceNbrField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID18 ruleIDField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance18 acceptableVarianceField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName18 nameField;
        
        private string ownerField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid18 ruleValidField;
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies18 currenciesField;
        
        private Associations18 associationsField;
        
        private Remarks18 remarksField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string SequenceNbr {
            get {
                return this.sequenceNbrField;
            }
            set {
                this.sequenceNbrField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID18 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance18 AcceptableVariance {
            get {
                return this.acceptableVarianceField;
            }
            set {
                this.acceptableVarianceField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName18 Name {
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
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid18 RuleValid {
            get {
                return this.ruleValidField;
            }
            set {
                this.ruleValidField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies18 Currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
            }
        }
        
        public Associations18 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public Remarks18 Remarks {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance18 {
        
        private CurrencyAmountValue18 currencyAmountValueField;
        
        private decimal percentageValueField;
        
        public CurrencyAmountValue18 CurrencyAmountValue {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName18 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid18 {
        
        private DatePeriod18 datePeriodField;
        
        private DateTimePeriod18 dateTimePeriodField;
        
        private DayPeriod18 dayPeriodField;
        
        private MonthPeriod18 monthPeriodField;
        
        private QuarterPeriod18 quarterPeriodField;
        
        private TimePeriod18 timePeriodField;
        
        private YearMonthPeriod18 yearMonthPeriodField;
        
        private YearPeriod18 yearPeriodField;
        
        public DatePeriod18 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
        
        public DateTimePeriod18 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }
        
        public DayPeriod18 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }
        
        public MonthPeriod18 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        public QuarterPeriod18 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }
        
        public TimePeriod18 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        public YearMonthPeriod18 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }
        
        public YearPeriod18 YearPeriod {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies18 {
        
        private CurrencyCodeType19[] inputCodeField;
        
        private CurrencyCodeType19[] settlementCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("InputCode")]
        public CurrencyCodeType19[] InputCode {
            get {
                return this.inputCodeField;
            }
            set {
                this.inputCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SettlementCode")]
        public CurrencyCodeType19[] SettlementCode {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class CurrencyCodeType19 {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PriceVarianceRuleNoticeTypeResults18 {
        
        private PriceVarianceRuleNoticeTypeResultsPriceVariance18[] priceVarianceField;
        
        private bool varianceAppliedIndField;
        
        private bool varianceAppliedIndFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("PriceVariance")]
        public PriceVarianceRuleNoticeTypeResultsPriceVariance18[] PriceVariance {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PriceVarianceRuleNoticeTypeResultsPriceVariance18 {
        
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID18 ruleIDField;
        
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount18 amountField;
        
        private Associations18 associationsField;
        
        public PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID18 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        public PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount18 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public Associations18 Associations {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount18 {
        
        private CurrencyAmountValue18 currencyAmountValueField;
        
        private decimal percentageValueField;
        
        public CurrencyAmountValue18 CurrencyAmountValue {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentRulesNoticeType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentRulesNoticeType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class PaymentRulesNoticeType18 : TrxProcessObjectBaseType18 {
        
        private PaymentRulesNoticeTypeFormOfPayment18 formOfPaymentField;

        public PaymentRulesNoticeTypeFormOfPayment18 FormOfPayment {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PaymentRulesNoticeTypeFormOfPayment18 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PaymentRulesNoticeTypeFormOfPaymentQuery18))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PaymentRulesNoticeTypeFormOfPaymentResults18))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PaymentRulesNoticeTypeFormOfPaymentQuery18 {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PaymentRulesNoticeTypeFormOfPaymentResults18 {
        
        private string codeField;
        
        private Associations18 associationsField;
        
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
        
        public Associations18 Associations {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAlertType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class SecurePaymentAlertType28 : TrxProcessObjectBaseType18 {
        
        private SecurePaymentAlertTypePayerAuth18 payerAuthField;
        
        private SecurePaymentAlertTypeTransactionType18 transactionTypeField;
        
        private SecurePaymentAlertTypeEnrollmentStatus18 enrollmentStatusField;
        
        private SecurePaymentAlertTypeAirline18 airlineField;
        
        private SecurePaymentAlertTypeReference36 referenceField;
        
        private SecurePaymentAlertTypeURLs18 uRLsField;
        
        private SecurePaymentAlertTypeDetails36 detailsField;
        
        private SecurePaymentAlertTypeProcessingInfo18[] processingInfosField;
        
        public SecurePaymentAlertTypePayerAuth18 PayerAuth {
            get {
                return this.payerAuthField;
            }
            set {
                this.payerAuthField = value;
            }
        }
        
        public SecurePaymentAlertTypeTransactionType18 TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        public SecurePaymentAlertTypeEnrollmentStatus18 EnrollmentStatus {
            get {
                return this.enrollmentStatusField;
            }
            set {
                this.enrollmentStatusField = value;
            }
        }
        
        public SecurePaymentAlertTypeAirline18 Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        public SecurePaymentAlertTypeReference36 Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public SecurePaymentAlertTypeURLs18 URLs {
            get {
                return this.uRLsField;
            }
            set {
                this.uRLsField = value;
            }
        }
        
        public SecurePaymentAlertTypeDetails36 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable=false)]
        public SecurePaymentAlertTypeProcessingInfo18[] ProcessingInfos {
            get {
                return this.processingInfosField;
            }
            set {
                this.processingInfosField = value;
            }
        }
    }
}
