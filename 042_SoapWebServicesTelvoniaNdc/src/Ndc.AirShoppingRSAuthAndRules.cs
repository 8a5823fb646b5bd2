namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class PIN_AuthTravelerTypeAuthRequest1 : PinPhraseQuestionType1 {
        
        private bool authenticationIndField;
        
        private bool authenticationIndFieldSpecified;
        
        private bool maximumTrxIndField;
        
        private bool maximumTrxIndFieldSpecified;
        
        private bool retryIndField;
        
        private bool retryIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthenticationInd {
            get {
                return this.authenticationIndField;
            }
            set {
                this.authenticationIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthenticationIndSpecified {
            get {
                return this.authenticationIndFieldSpecified;
            }
            set {
                this.authenticationIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaximumTrxInd {
            get {
                return this.maximumTrxIndField;
            }
            set {
                this.maximumTrxIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumTrxIndSpecified {
            get {
                return this.maximumTrxIndFieldSpecified;
            }
            set {
                this.maximumTrxIndFieldSpecified = value;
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
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PinPhraseQuestionType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseQuestionType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class PinPhraseQuestionType1 {
        
        private PinPhraseQuestionTypeStatus1 statusField;
        
        private PinPhraseQuestionTypeChallenge1 challengeField;
        
        private MultiAssociationType1 associationsField;
        
        private AuthAccountType1 authAccountField;
        
        private PinPhraseQuestionTypeDevice1 deviceField;
        
        private PinPhraseQuestionTypeOriginalTransactionID1 originalTransactionIDField;

        public PinPhraseQuestionTypeStatus1 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public PinPhraseQuestionTypeChallenge1 Challenge {
            get {
                return this.challengeField;
            }
            set {
                this.challengeField = value;
            }
        }
        
        public MultiAssociationType1 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public AuthAccountType1 AuthAccount {
            get {
                return this.authAccountField;
            }
            set {
                this.authAccountField = value;
            }
        }
        
        public PinPhraseQuestionTypeDevice1 Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        public PinPhraseQuestionTypeOriginalTransactionID1 OriginalTransactionID {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class PinPhraseQuestionTypeChallengeParameters2 {
        
        private string challengeQuestionField;
        
        private string phrasePromptField;
        
        private string[] positionsField;

        public string ChallengeQuestion {
            get {
                return this.challengeQuestionField;
            }
            set {
                this.challengeQuestionField = value;
            }
        }
        
        public string PhrasePrompt {
            get {
                return this.phrasePromptField;
            }
            set {
                this.phrasePromptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Position", DataType="integer", IsNullable=false)]
        public string[] Positions {
            get {
                return this.positionsField;
            }
            set {
                this.positionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AuthAccountType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AuthAccountType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class AuthAccountType1 {
        
        private string accountIDField;
        
        private string accountNameField;
        
        private string firstNameField;
        
        private string lastNameField;

        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        public string AccountName {
            get {
                return this.accountNameField;
            }
            set {
                this.accountNameField = value;
            }
        }
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DeviceType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("DeviceType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class DeviceType1 {
        
        private DeviceTypeType1 typeField;
        
        private PhoneNumber1 phoneNumberField;
        
        private string iP_AddressField;
        
        private string mAC_AddressField;
        
        private string nameField;

        public DeviceTypeType1 Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public PhoneNumber1 PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public string IP_Address {
            get {
                return this.iP_AddressField;
            }
            set {
                this.iP_AddressField = value;
            }
        }
        
        public string MAC_Address {
            get {
                return this.mAC_AddressField;
            }
            set {
                this.mAC_AddressField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneNumber", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class PhoneNumber1 : PhoneType1 {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PinPhraseAnswerType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseAnswerType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class PinPhraseAnswerType1 {
        
        private PinPhraseAnswerTypeStatus1 statusField;
        
        private object pINField;
        
        private string poolQuestionField;
        
        private AuthAccountType1 authAccountField;
        
        private PinPhraseAnswerTypeDevice1 deviceField;
        
        private PinPhraseAnswerTypeOriginalTransactionID1 originalTransactionIDField;

        public PinPhraseAnswerTypeStatus1 Status {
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
        
        public AuthAccountType1 AuthAccount {
            get {
                return this.authAccountField;
            }
            set {
                this.authAccountField = value;
            }
        }
        
        public PinPhraseAnswerTypeDevice1 Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        public PinPhraseAnswerTypeOriginalTransactionID1 OriginalTransactionID {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class TrxProcessObjectBaseType1 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxExemptionNoticeType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionNoticeType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class TaxExemptionNoticeType1 : TrxProcessObjectBaseType1 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(TaxExemptionNoticeTypeQuery1))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(TaxExemptionNoticeTypeResults1))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class TaxExemptionNoticeTypeQuery1 {
        
        private TaxExemptionNoticeTypeQueryNamed5 namedField;
        
        private RuleSetType1 rulesField;
        
        private bool exemptAllIndField;
        
        private bool exemptAllIndFieldSpecified;

        public TaxExemptionNoticeTypeQueryNamed5 Named {
            get {
                return this.namedField;
            }
            set {
                this.namedField = value;
            }
        }
        
        public RuleSetType1 Rules {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class TaxExemptionNoticeTypeQueryNamed5 {
        
        private CountryCode1[] countriesField;
        
        private string[] entitiesField;
        
        private string[] territoriesField;
        
        private TaxExemptionNoticeTypeQueryNamedTaxCode1[] taxCodesField;

        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable=false)]
        public CountryCode1[] Countries {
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
        public TaxExemptionNoticeTypeQueryNamedTaxCode1[] TaxCodes {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class TaxExemptionNoticeTypeQueryNamedTaxCode1 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleSetType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("RuleSetType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class RuleSetType1 {
        
        private RuleSetTypeRuleSetID1 ruleSetIDField;
        
        private RuleSetTypeRuleValid1 ruleValidField;
        
        private string ownerField;
        
        private RuleType1[] ruleField;
        
        private string refsField;

        public RuleSetTypeRuleSetID1 RuleSetID {
            get {
                return this.ruleSetIDField;
            }
            set {
                this.ruleSetIDField = value;
            }
        }
        
        public RuleSetTypeRuleValid1 RuleValid {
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
        public RuleType1[] Rule {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class RuleSetTypeRuleValid1 {
        
        private YearPeriod1 yearPeriodField;
        
        private YearMonthPeriod1 yearMonthPeriodField;
        
        private TimePeriod1 timePeriodField;
        
        private QuarterPeriod1 quarterPeriodField;
        
        private MonthPeriod1 monthPeriodField;
        
        private DayPeriod1 dayPeriodField;
        
        private DateTimePeriod1 dateTimePeriodField;
        
        private DatePeriod1 datePeriodField;

        public YearPeriod1 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
        
        public YearMonthPeriod1 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }
        
        public TimePeriod1 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        public QuarterPeriod1 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }
        
        public MonthPeriod1 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        public DayPeriod1 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }
        
        public DateTimePeriod1 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }
        
        public DatePeriod1 DatePeriod {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("RuleType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class RuleType1 {
        
        private string ruleIDField;
        
        private RuleTypeValue1 valueField;
        
        private RuleTypeName1 nameField;
        
        private string ownerField;
        
        private RuleTypeEffectivePeriod1 effectivePeriodField;
        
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
        
        public RuleTypeValue1 Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public RuleTypeName1 Name {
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
        
        public RuleTypeEffectivePeriod1 EffectivePeriod {
            get {
                return this.effectivePeriodField;
            }
            set {
                this.effectivePeriodField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class RuleTypeValue1 {
        
        private string textField;
        
        private AugmentationPoint1 augmentationPointField;

        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public AugmentationPoint1 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
    }
}
