namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PinPhraseAnswerType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseAnswerType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class PinPhraseAnswerType15 {
        
        private PinPhraseAnswerTypeStatus15 statusField;
        
        private object pINField;
        
        private string poolQuestionField;
        
        private AuthAccountType15 authAccountField;
        
        private PinPhraseAnswerTypeDevice15 deviceField;
        
        private PinPhraseAnswerTypeOriginalTransactionID15 originalTransactionIDField;
        
        public PinPhraseAnswerTypeStatus15 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public object PIN {
            get {
                return this.pINField;
            }
            set {
                this.pINField = value;
            }
        }
        
        public string PoolQuestion {
            get {
                return this.poolQuestionField;
            }
            set {
                this.poolQuestionField = value;
            }
        }
        
        public AuthAccountType15 AuthAccount {
            get {
                return this.authAccountField;
            }
            set {
                this.authAccountField = value;
            }
        }
        
        public PinPhraseAnswerTypeDevice15 Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        public PinPhraseAnswerTypeOriginalTransactionID15 OriginalTransactionID {
            get {
                return this.originalTransactionIDField;
            }
            set {
                this.originalTransactionIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType15))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class TrxProcessObjectBaseType15 {
        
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
        public string trxItemKey {
            get {
                return this.trxItemKeyField;
            }
            set {
                this.trxItemKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthResponseInd {
            get {
                return this.authResponseIndField;
            }
            set {
                this.authResponseIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthResponseIndSpecified {
            get {
                return this.authResponseIndFieldSpecified;
            }
            set {
                this.authResponseIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaximumTryInd {
            get {
                return this.maximumTryIndField;
            }
            set {
                this.maximumTryIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumTryIndSpecified {
            get {
                return this.maximumTryIndFieldSpecified;
            }
            set {
                this.maximumTryIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NotProcessedInd {
            get {
                return this.notProcessedIndField;
            }
            set {
                this.notProcessedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotProcessedIndSpecified {
            get {
                return this.notProcessedIndFieldSpecified;
            }
            set {
                this.notProcessedIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetryInd {
            get {
                return this.retryIndField;
            }
            set {
                this.retryIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetryIndSpecified {
            get {
                return this.retryIndFieldSpecified;
            }
            set {
                this.retryIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthRequestInd {
            get {
                return this.authRequestIndField;
            }
            set {
                this.authRequestIndField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxExemptionNoticeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionNoticeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class TaxExemptionNoticeType15 : TrxProcessObjectBaseType15 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(TaxExemptionNoticeTypeQuery15))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(TaxExemptionNoticeTypeResults15))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class TaxExemptionNoticeTypeQuery15 {
        
        private TaxExemptionNoticeTypeQueryNamed75 namedField;
        
        private RuleSetType15 rulesField;
        
        private bool exemptAllIndField;
        
        private bool exemptAllIndFieldSpecified;
        
        public TaxExemptionNoticeTypeQueryNamed75 Named {
            get {
                return this.namedField;
            }
            set {
                this.namedField = value;
            }
        }
        
        public RuleSetType15 Rules {
            get {
                return this.rulesField;
            }
            set {
                this.rulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd {
            get {
                return this.exemptAllIndField;
            }
            set {
                this.exemptAllIndField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class TaxExemptionNoticeTypeQueryNamed75 {
        
        private CountryCode15[] countriesField;
        
        private string[] entitiesField;
        
        private string[] territoriesField;
        
        private TaxExemptionNoticeTypeQueryNamedTaxCode15[] taxCodesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable=false)]
        public CountryCode15[] Countries {
            get {
                return this.countriesField;
            }
            set {
                this.countriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Entity", IsNullable=false)]
        public string[] Entities {
            get {
                return this.entitiesField;
            }
            set {
                this.entitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Territory", IsNullable=false)]
        public string[] Territories {
            get {
                return this.territoriesField;
            }
            set {
                this.territoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxCode", IsNullable=false)]
        public TaxExemptionNoticeTypeQueryNamedTaxCode15[] TaxCodes {
            get {
                return this.taxCodesField;
            }
            set {
                this.taxCodesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class TaxExemptionNoticeTypeQueryNamedTaxCode15 {
        
        private string designatorField;
        
        private string natureField;
        
        public string Designator {
            get {
                return this.designatorField;
            }
            set {
                this.designatorField = value;
            }
        }
        
        public string Nature {
            get {
                return this.natureField;
            }
            set {
                this.natureField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleSetType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RuleSetType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class RuleSetType15 {
        
        private RuleSetTypeRuleSetID15 ruleSetIDField;
        
        private RuleSetTypeRuleValid15 ruleValidField;
        
        private string ownerField;
        
        private RuleType15[] ruleField;
        
        private string refsField;
        
        public RuleSetTypeRuleSetID15 RuleSetID {
            get {
                return this.ruleSetIDField;
            }
            set {
                this.ruleSetIDField = value;
            }
        }
        
        public RuleSetTypeRuleValid15 RuleValid {
            get {
                return this.ruleValidField;
            }
            set {
                this.ruleValidField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public RuleType15[] Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class RuleSetTypeRuleValid15 {
        
        private YearPeriod15 yearPeriodField;
        
        private YearMonthPeriod15 yearMonthPeriodField;
        
        private TimePeriod15 timePeriodField;
        
        private QuarterPeriod15 quarterPeriodField;
        
        private MonthPeriod15 monthPeriodField;
        
        private DayPeriod15 dayPeriodField;
        
        private DateTimePeriod15 dateTimePeriodField;
        
        private DatePeriod15 datePeriodField;
        
        public YearPeriod15 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
        
        public YearMonthPeriod15 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }
        
        public TimePeriod15 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        public QuarterPeriod15 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }
        
        public MonthPeriod15 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        public DayPeriod15 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }
        
        public DateTimePeriod15 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }
        
        public DatePeriod15 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("YearPeriod", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class YearPeriod15 : YearPeriodRepType15 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="YearPeriodRepType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("YearPeriodRepType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class YearPeriodRepType15 {
        
        private string effectiveField;
        
        private string expirationField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("YearMonthPeriod", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class YearMonthPeriod15 : YearMonthPeriodRepType15 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="YearMonthPeriodRepType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("YearMonthPeriodRepType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class YearMonthPeriodRepType15 {
        
        private string effectiveField;
        
        private string expirationField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth")]
        public string Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth")]
        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TimePeriod", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class TimePeriod15 : TimePeriodRepType15 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TimePeriodRepType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TimePeriodRepType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class TimePeriodRepType15 {
        
        private string effectiveField;
        
        private string expirationField;
        
        public string Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("QuarterPeriod", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class QuarterPeriod15 : QuarterPeriodRepType15 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="QuarterPeriodRepType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("QuarterPeriodRepType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class QuarterPeriodRepType15 {
        
        private QuarterPeriodRepTypeEffective15 effectiveField;
        
        private bool effectiveFieldSpecified;
        
        private QuarterPeriodRepTypeExpiration15 expirationField;
        
        private bool expirationFieldSpecified;
        
        public QuarterPeriodRepTypeEffective15 Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified {
            get {
                return this.effectiveFieldSpecified;
            }
            set {
                this.effectiveFieldSpecified = value;
            }
        }
        
        public QuarterPeriodRepTypeExpiration15 Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified {
            get {
                return this.expirationFieldSpecified;
            }
            set {
                this.expirationFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MonthPeriod", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class MonthPeriod15 : MonthPeriodRepType15 {
    }
}
