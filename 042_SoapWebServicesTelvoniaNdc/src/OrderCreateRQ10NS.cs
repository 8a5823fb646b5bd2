namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PinPhraseAnswerType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseAnswerType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class PinPhraseAnswerType10 {
        
        private PinPhraseAnswerTypeStatus10 statusField;
        
        private object pINField;
        
        private string poolQuestionField;
        
        private AuthAccountType10 authAccountField;
        
        private PinPhraseAnswerTypeDevice10 deviceField;
        
        private PinPhraseAnswerTypeOriginalTransactionID10 originalTransactionIDField;
        
        public PinPhraseAnswerTypeStatus10 Status {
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
        
        public AuthAccountType10 AuthAccount {
            get {
                return this.authAccountField;
            }
            set {
                this.authAccountField = value;
            }
        }
        
        public PinPhraseAnswerTypeDevice10 Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        public PinPhraseAnswerTypeOriginalTransactionID10 OriginalTransactionID {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType20))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType10))]
    public class TrxProcessObjectBaseType10 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxExemptionNoticeType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionNoticeType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class TaxExemptionNoticeType10 : TrxProcessObjectBaseType10 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(TaxExemptionNoticeTypeQuery10))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(TaxExemptionNoticeTypeResults10))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class TaxExemptionNoticeTypeQuery10 {
        
        private TaxExemptionNoticeTypeQueryNamed50 namedField;
        
        private RuleSetType10 rulesField;
        
        private bool exemptAllIndField;
        
        private bool exemptAllIndFieldSpecified;
        
        public TaxExemptionNoticeTypeQueryNamed50 Named {
            get {
                return this.namedField;
            }
            set {
                this.namedField = value;
            }
        }
        
        public RuleSetType10 Rules {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class TaxExemptionNoticeTypeQueryNamed50 {
        
        private CountryCode10[] countriesField;
        
        private string[] entitiesField;
        
        private string[] territoriesField;
        
        private TaxExemptionNoticeTypeQueryNamedTaxCode10[] taxCodesField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable=false)]
        public CountryCode10[] Countries {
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
        public TaxExemptionNoticeTypeQueryNamedTaxCode10[] TaxCodes {
            get {
                return this.taxCodesField;
            }
            set {
                this.taxCodesField = value;
            }
        }
    }
}
