namespace SoapWebServices.Telvonia.Ndc {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PinPhraseAnswerType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseAnswerType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public partial class PinPhraseAnswerType9 {

        private PinPhraseAnswerTypeStatus9 statusField;

        private object pINField;

        private string poolQuestionField;

        private AuthAccountType9 authAccountField;

        private PinPhraseAnswerTypeDevice9 deviceField;

        private PinPhraseAnswerTypeOriginalTransactionID9 originalTransactionIDField;

        /// <remarks/>
        public PinPhraseAnswerTypeStatus9 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        public object PIN {
            get {
                return this.pINField;
            }
            set {
                this.pINField = value;
            }
        }

        /// <remarks/>
        public string PoolQuestion {
            get {
                return this.poolQuestionField;
            }
            set {
                this.poolQuestionField = value;
            }
        }

        /// <remarks/>
        public AuthAccountType9 AuthAccount {
            get {
                return this.authAccountField;
            }
            set {
                this.authAccountField = value;
            }
        }

        /// <remarks/>
        public PinPhraseAnswerTypeDevice9 Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }

        /// <remarks/>
        public PinPhraseAnswerTypeOriginalTransactionID9 OriginalTransactionID {
            get {
                return this.originalTransactionIDField;
            }
            set {
                this.originalTransactionIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType9))]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TrxProcessObjectBaseType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public partial class TrxProcessObjectBaseType9 {

        private string refsField;

        private string trxItemKeyField;

        private bool authResponseIndField;

        private bool authResponseIndFieldSpecified;

        private bool maximumTryIndField;

        private bool maximumTryIndFieldSpecified;

        private bool notProcessedIndField;

        private bool notProcessedIndFieldSpecified;

        private bool retryIndField;

        private bool retryIndFieldSpecified;

        private bool authRequestIndField;

        private bool authRequestIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string trxItemKey {
            get {
                return this.trxItemKeyField;
            }
            set {
                this.trxItemKeyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthResponseInd {
            get {
                return this.authResponseIndField;
            }
            set {
                this.authResponseIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthResponseIndSpecified {
            get {
                return this.authResponseIndFieldSpecified;
            }
            set {
                this.authResponseIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaximumTryInd {
            get {
                return this.maximumTryIndField;
            }
            set {
                this.maximumTryIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumTryIndSpecified {
            get {
                return this.maximumTryIndFieldSpecified;
            }
            set {
                this.maximumTryIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NotProcessedInd {
            get {
                return this.notProcessedIndField;
            }
            set {
                this.notProcessedIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotProcessedIndSpecified {
            get {
                return this.notProcessedIndFieldSpecified;
            }
            set {
                this.notProcessedIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetryInd {
            get {
                return this.retryIndField;
            }
            set {
                this.retryIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetryIndSpecified {
            get {
                return this.retryIndFieldSpecified;
            }
            set {
                this.retryIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthRequestInd {
            get {
                return this.authRequestIndField;
            }
            set {
                this.authRequestIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthRequestIndSpecified {
            get {
                return this.authRequestIndFieldSpecified;
            }
            set {
                this.authRequestIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxExemptionNoticeType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionNoticeType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public partial class TaxExemptionNoticeType9 : TrxProcessObjectBaseType9 {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(TaxExemptionNoticeTypeQuery9))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(TaxExemptionNoticeTypeResults9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class TaxExemptionNoticeTypeQuery9 {

        private TaxExemptionNoticeTypeQueryNamed45 namedField;

        private RuleSetType9 rulesField;

        private bool exemptAllIndField;

        private bool exemptAllIndFieldSpecified;

        /// <remarks/>
        public TaxExemptionNoticeTypeQueryNamed45 Named {
            get {
                return this.namedField;
            }
            set {
                this.namedField = value;
            }
        }

        /// <remarks/>
        public RuleSetType9 Rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd {
            get {
                return this.exemptAllIndField;
            }
            set {
                this.exemptAllIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptAllIndSpecified {
            get {
                return this.exemptAllIndFieldSpecified;
            }
            set {
                this.exemptAllIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class TaxExemptionNoticeTypeQueryNamed45 {

        private CountryCode9[] countriesField;

        private string[] entitiesField;

        private string[] territoriesField;

        private TaxExemptionNoticeTypeQueryNamedTaxCode9[] taxCodesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable = false)]
        public CountryCode9[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Entity", IsNullable = false)]
        public string[] Entities {
            get {
                return this.entitiesField;
            }
            set {
                this.entitiesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Territory", IsNullable = false)]
        public string[] Territories {
            get {
                return this.territoriesField;
            }
            set {
                this.territoriesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxCode", IsNullable = false)]
        public TaxExemptionNoticeTypeQueryNamedTaxCode9[] TaxCodes {
            get {
                return this.taxCodesField;
            }
            set {
                this.taxCodesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class TaxExemptionNoticeTypeQueryNamedTaxCode9 {

        private string designatorField;

        private string natureField;

        /// <remarks/>
        public string Designator {
            get {
                return this.designatorField;
            }
            set {
                this.designatorField = value;
            }
        }

        /// <remarks/>
        public string Nature {
            get {
                return this.natureField;
            }
            set {
                this.natureField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RuleSetType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("RuleSetType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public partial class RuleSetType9 {

        private RuleSetTypeRuleSetID9 ruleSetIDField;

        private RuleSetTypeRuleValid9 ruleValidField;

        private string ownerField;

        private RuleType9[] ruleField;

        private string refsField;

        /// <remarks/>
        public RuleSetTypeRuleSetID9 RuleSetID {
            get {
                return this.ruleSetIDField;
            }
            set {
                this.ruleSetIDField = value;
            }
        }

        /// <remarks/>
        public RuleSetTypeRuleValid9 RuleValid {
            get {
                return this.ruleValidField;
            }
            set {
                this.ruleValidField = value;
            }
        }

        /// <remarks/>
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public RuleType9[] Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class RuleSetTypeRuleValid9 {

        private YearPeriod9 yearPeriodField;

        private YearMonthPeriod9 yearMonthPeriodField;

        private TimePeriod9 timePeriodField;

        private QuarterPeriod9 quarterPeriodField;

        private MonthPeriod9 monthPeriodField;

        private DayPeriod9 dayPeriodField;

        private DateTimePeriod9 dateTimePeriodField;

        private DatePeriod9 datePeriodField;

        /// <remarks/>
        public YearPeriod9 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }

        /// <remarks/>
        public YearMonthPeriod9 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }

        /// <remarks/>
        public TimePeriod9 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }

        /// <remarks/>
        public QuarterPeriod9 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }

        /// <remarks/>
        public MonthPeriod9 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }

        /// <remarks/>
        public DayPeriod9 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }

        /// <remarks/>
        public DateTimePeriod9 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }

        /// <remarks/>
        public DatePeriod9 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RuleType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("RuleType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public partial class RuleType9 {

        private string ruleIDField;

        private RuleTypeValue9 valueField;

        private RuleTypeName9 nameField;

        private string ownerField;

        private RuleTypeEffectivePeriod9 effectivePeriodField;

        private string refsField;

        private string objectKeyField;

        /// <remarks/>
        public string RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }

        /// <remarks/>
        public RuleTypeValue9 Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        /// <remarks/>
        public RuleTypeName9 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        public RuleTypeEffectivePeriod9 EffectivePeriod {
            get {
                return this.effectivePeriodField;
            }
            set {
                this.effectivePeriodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class RuleTypeValue9 {

        private string textField;

        private AugmentationPoint9 augmentationPointField;

        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        /// <remarks/>
        public AugmentationPoint9 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class RuleTypeName9 {

        private string valueField;

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class RuleTypeEffectivePeriod9 {

        private YearPeriod9 yearPeriodField;

        private YearMonthPeriod9 yearMonthPeriodField;

        private TimePeriod9 timePeriodField;

        private QuarterPeriod9 quarterPeriodField;

        private MonthPeriod9 monthPeriodField;

        private DayPeriod9 dayPeriodField;

        private DateTimePeriod9 dateTimePeriodField;

        private DatePeriod9 datePeriodField;

        /// <remarks/>
        public YearPeriod9 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }

        /// <remarks/>
        public YearMonthPeriod9 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }

        /// <remarks/>
        public TimePeriod9 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }

        /// <remarks/>
        public QuarterPeriod9 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }

        /// <remarks/>
        public MonthPeriod9 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }

        /// <remarks/>
        public DayPeriod9 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }

        /// <remarks/>
        public DateTimePeriod9 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }

        /// <remarks/>
        public DatePeriod9 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class TaxExemptionNoticeTypeResults9 {

        private TaxExemptionNoticeTypeResultsTaxExemption9[] taxExemptionField;

        private bool exemptionAppliedIndField;

        private bool exemptionAppliedIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxExemption")]
        public TaxExemptionNoticeTypeResultsTaxExemption9[] TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptionAppliedInd {
            get {
                return this.exemptionAppliedIndField;
            }
            set {
                this.exemptionAppliedIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptionAppliedIndSpecified {
            get {
                return this.exemptionAppliedIndFieldSpecified;
            }
            set {
                this.exemptionAppliedIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class TaxExemptionNoticeTypeResultsTaxExemption9 {

        private TaxExemptionNoticeTypeResultsTaxExemptionRuleID9 ruleIDField;

        private Associations9 associationsField;

        /// <remarks/>
        public TaxExemptionNoticeTypeResultsTaxExemptionRuleID9 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }

        /// <remarks/>
        public Associations9 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceFilterNoticeType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFilterNoticeType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public partial class ServiceFilterNoticeType9 : TrxProcessObjectBaseType9 {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(ServiceFilterNoticeTypeQuery9))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(ServiceFilterNoticeTypeResults18))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class ServiceFilterNoticeTypeQuery9 {

        private ServiceFilterType9[] serviceFilterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceFilter")]
        public ServiceFilterType9[] ServiceFilter {
            get {
                return this.serviceFilterField;
            }
            set {
                this.serviceFilterField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceFilterType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFilterType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public partial class ServiceFilterType9 {

        private ServiceFilterTypeGroupCode9 groupCodeField;

        private ServiceFilterTypeSubGroupCode9[] subGroupCodeField;

        private string refsField;

        /// <remarks/>
        public ServiceFilterTypeGroupCode9 GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubGroupCode")]
        public ServiceFilterTypeSubGroupCode9[] SubGroupCode {
            get {
                return this.subGroupCodeField;
            }
            set {
                this.subGroupCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class ServiceFilterTypeGroupCode9 {

        private string valueField;

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public partial class ServiceFilterTypeSubGroupCode9 {

        private string valueField;

        /// <remarks/>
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
}
