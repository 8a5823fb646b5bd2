/*
 * Defines the object model that XmlSerializer maps to and from the order-retrieve request schema
 * for price-variance rules, payment rules, localization and secure-payment alerts. Each class
 * keeps private fields behind get/set properties, and serialization attributes decide where each
 * value lands: XmlText for element content, XmlAttribute for attributes, and XmlElement or
 * XmlArrayItem for child elements and lists. No property checks or transforms its value, so
 * whatever a caller sets is written out as is, and whatever is read back is stored unchanged.
 * Optional bool attributes are paired with an ignored Specified flag, which the serializer reads
 * before writing and sets after reading.
 */
namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName15 {
        
        /// <summary>
        /// This is the only member, and it carries XmlText, so the whole element is just this
        /// string as its text content. The element's name comes from the parent property that holds
        /// this object, not from this class. A null value here still yields the element, with no
        /// text, as long as the parent property is non-null.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid15 {
        
        /// <summary>
        /// These are eight independent optional period shapes. The code does not link them, so the
        /// serializer writes each non-null one as its own child element, named after its property
        /// and in declaration order, and skips each one that is null. Nothing stops a caller from
        /// setting several at once. On reading, only the elements that are present get filled, and
        /// the others stay null.
        /// </summary>
        private DatePeriod15 datePeriodField;
        
        private DateTimePeriod15 dateTimePeriodField;
        
        private DayPeriod15 dayPeriodField;
        
        private MonthPeriod15 monthPeriodField;
        
        private QuarterPeriod15 quarterPeriodField;
        
        private TimePeriod15 timePeriodField;
        
        private YearMonthPeriod15 yearMonthPeriodField;
        
        private YearPeriod15 yearPeriodField;
        
        /// <remarks/>
        public DatePeriod15 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
        
        /// <remarks/>
        public DateTimePeriod15 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }
        
        /// <remarks/>
        public DayPeriod15 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }
        
        /// <remarks/>
        public MonthPeriod15 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        /// <remarks/>
        public QuarterPeriod15 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }
        
        /// <remarks/>
        public TimePeriod15 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        /// <remarks/>
        public YearMonthPeriod15 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }
        
        /// <remarks/>
        public YearPeriod15 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies15 {
        
        /// <summary>
        /// Both arrays use XmlElement rather than XmlArrayItem. Each entry is therefore written as
        /// a repeated InputCode or SettlementCode element directly under this element, with no
        /// wrapper around the list, and a null or empty array writes no element at all. All input
        /// codes come before all settlement codes, because they follow declaration order.
        /// </summary>
        private CurrencyCodeType16[] inputCodeField;
        
        private CurrencyCodeType16[] settlementCodeField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("InputCode")]
        public CurrencyCodeType16[] InputCode {
            get {
                return this.inputCodeField;
            }
            set {
                this.inputCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("SettlementCode")]
        public CurrencyCodeType16[] SettlementCode {
            get {
                return this.settlementCodeField;
            }
            set {
                this.settlementCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class CurrencyCodeType16 {
        
        /// <summary>
        /// This attribute is typed IDREFS. One string holds whitespace-separated ID tokens that
        /// name elements elsewhere in the same document, for example "A1 B2" refers to two such
        /// elements. The serializer keeps the string as is and does not turn it into object
        /// references. The lowercase property name becomes the attribute name exactly as written.
        /// </summary>
        private string refsField;
        
        /// <summary>
        /// This is also IDREFS, with the same whitespace-separated token format as refs, and it is
        /// written as a separate attribute on the same element.
        /// </summary>
        private string objectMetaReferencesField;
        
        /// <summary>
        /// Holds the element text, so the code value itself is the content, while the two reference
        /// lists above travel as attributes of that same element.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PriceVarianceRuleNoticeTypeResults15 {
        
        /// <summary>
        /// The XmlElement attribute writes each entry as a repeated PriceVariance child, with no
        /// wrapper. A null array writes nothing.
        /// </summary>
        private PriceVarianceRuleNoticeTypeResultsPriceVariance15[] priceVarianceField;
        
        /// <summary>
        /// Because this is a value type, it cannot signal that it is absent. The serializer writes
        /// the attribute only when VarianceAppliedIndSpecified is true. For example, setting
        /// VarianceAppliedInd = true while the flag stays false emits no attribute at all.
        /// </summary>
        private bool varianceAppliedIndField;
        
        /// <summary>
        /// After reading, the serializer sets this flag to true only when the VarianceAppliedInd
        /// attribute was present. A false flag next to a false value therefore means the attribute
        /// was absent, not that it was explicitly false.
        /// </summary>
        private bool varianceAppliedIndFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("PriceVariance")]
        public PriceVarianceRuleNoticeTypeResultsPriceVariance15[] PriceVariance {
            get {
                return this.priceVarianceField;
            }
            set {
                this.priceVarianceField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceAppliedInd {
            get {
                return this.varianceAppliedIndField;
            }
            set {
                this.varianceAppliedIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceAppliedIndSpecified {
            // The XmlIgnore attribute keeps this flag out of the XML itself. It only tells the
            // serializer whether to emit or detected VarianceAppliedInd.
            get {
                return this.varianceAppliedIndFieldSpecified;
            }
            set {
                this.varianceAppliedIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PriceVarianceRuleNoticeTypeResultsPriceVariance15 {
        
        /// <summary>
        /// The three children are written in this order: RuleID, then Amount, then Associations.
        /// Each one is left out when it is null.
        /// </summary>
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID15 ruleIDField;
        
        private PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount15 amountField;
        
        private Associations15 associationsField;
        
        /// <remarks/>
        public PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID15 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        /// <remarks/>
        public PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount15 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public Associations15 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount15 {
        
        /// <summary>
        /// When this is null, the element is left out. The serializer still writes PercentageValue
        /// beside it, as a separate child.
        /// </summary>
        private CurrencyAmountValue15 currencyAmountValueField;
        
        /// <summary>
        /// This class declares no Specified flag for this decimal, so the serializer writes the
        /// element even at its default. An Amount that carries only a currency value therefore
        /// still sends a PercentageValue of 0, and on reading, a missing element also leaves 0.
        /// That makes 0 and absent look the same to callers.
        /// </summary>
        private decimal percentageValueField;
        
        /// <remarks/>
        public CurrencyAmountValue15 CurrencyAmountValue {
            get {
                return this.currencyAmountValueField;
            }
            set {
                this.currencyAmountValueField = value;
            }
        }
        
        /// <remarks/>
        public decimal PercentageValue {
            get {
                return this.percentageValueField;
            }
            set {
                this.percentageValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentRulesNoticeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("PaymentRulesNoticeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class PaymentRulesNoticeType15 : TrxProcessObjectBaseType15 {
        
        /// <summary>
        /// This child is written after the members inherited from TrxProcessObjectBaseType15,
        /// because XmlSerializer emits base-class members first. It is left out when null.
        /// </summary>
        private PaymentRulesNoticeTypeFormOfPayment15 formOfPaymentField;
        
        /// <remarks/>
        public PaymentRulesNoticeTypeFormOfPayment15 FormOfPayment {
            get {
                return this.formOfPaymentField;
            }
            set {
                this.formOfPaymentField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PaymentRulesNoticeTypeFormOfPayment15 {
        
        /// <summary>
        /// This field holds one of two choices. The two XmlElement attributes pick the element name
        /// from the runtime type: a PaymentRulesNoticeTypeFormOfPaymentQuery15 is written as Query,
        /// and a PaymentRulesNoticeTypeFormOfPaymentResults15 is written as Results. A null value
        /// writes neither. An object of any other type makes serialization throw
        /// InvalidOperationException.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("Query", typeof(PaymentRulesNoticeTypeFormOfPaymentQuery15))]
        [global::System.Xml.Serialization.XmlElementAttribute("Results", typeof(PaymentRulesNoticeTypeFormOfPaymentResults15))]
        public object Item {
            // After reading, callers must type-test Item, for example with "is", to learn whether
            // a Query or a Results element was present.
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PaymentRulesNoticeTypeFormOfPaymentQuery15 {
        
        /// <summary>
        /// This is an optional attribute that appears only when ProceedOnFailureIndSpecified is
        /// true. For example, setting it to true without also setting the flag drops the attribute
        /// entirely.
        /// </summary>
        private bool proceedOnFailureIndField;
        
        /// <summary>
        /// The serializer sets this to true after reading whenever the attribute appeared in the
        /// input, whatever its value was.
        /// </summary>
        private bool proceedOnFailureIndFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProceedOnFailureInd {
            get {
                return this.proceedOnFailureIndField;
            }
            set {
                this.proceedOnFailureIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProceedOnFailureIndSpecified {
            get {
                return this.proceedOnFailureIndFieldSpecified;
            }
            set {
                this.proceedOnFailureIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class PaymentRulesNoticeTypeFormOfPaymentResults15 {
        
        /// <summary>
        /// The Code and Associations values are child elements, written in that order and left out
        /// when null. PaymentFailureInd, by contrast, is an attribute on this same element.
        /// </summary>
        private string codeField;
        
        private Associations15 associationsField;
        
        /// <summary>
        /// This attribute is written only when PaymentFailureIndSpecified is true. A false value
        /// with a true flag is written out explicitly as false.
        /// </summary>
        private bool paymentFailureIndField;
        
        /// <summary>
        /// This flag is set by the serializer on reading when the attribute is present. Callers who
        /// build a result must set it themselves, or PaymentFailureInd will not appear.
        /// </summary>
        private bool paymentFailureIndFieldSpecified;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public Associations15 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PaymentFailureInd {
            get {
                return this.paymentFailureIndField;
            }
            set {
                this.paymentFailureIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentFailureIndSpecified {
            get {
                return this.paymentFailureIndFieldSpecified;
            }
            set {
                this.paymentFailureIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="LocalizationNoticeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("LocalizationNoticeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class LocalizationNoticeType25 : TrxProcessObjectBaseType15 {
        
        /// <summary>
        /// This is a single Languages child, written before Currencies and after any members
        /// inherited from TrxProcessObjectBaseType15.
        /// </summary>
        private Languages15 languagesField;
        
        /// <summary>
        /// XmlArrayItem wraps the list: a Currencies element holds one CurrCode element per entry.
        /// A null array leaves out the wrapper entirely, while an empty array still writes an empty
        /// Currencies element.
        /// </summary>
        private CurrCode16[] currenciesField;
        
        /// <remarks/>
        public Languages15 Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable=false)]
        public CurrCode16[] Currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("Languages", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class Languages15 {
        
        /// <summary>
        /// The only child, a single LanguageCode element. Because this class also has an XmlRoot
        /// attribute with IsNullable=false, it can be serialized on its own as a Languages document
        /// root, and it cannot be written as a nil root.
        /// </summary>
        private LanguageCode15 languageCodeField;
        
        /// <remarks/>
        public LanguageCode15 LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("LanguageCode", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class LanguageCode15 : LanguageCodeType15 {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="LanguageCodeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("LanguageCodeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class LanguageCodeType15 {
        
        /// <summary>
        /// This is an IDREFS attribute: one string of whitespace-separated ID tokens, stored as is
        /// without being resolved. LanguageCode15 inherits it unchanged.
        /// </summary>
        private string refsField;
        
        /// <summary>
        /// This is an xs:ID attribute, which the schema requires to be a valid XML name that is
        /// unique within the document. A value that begins with a digit, for example, does not fit
        /// the type. IDREFS attributes elsewhere refer to this element through this value.
        /// </summary>
        private string objectKeyField;
        
        /// <summary>
        /// This is the language code text, the element's content. It is shared with the
        /// attribute-free subclass LanguageCode15, which adds only its own root element name.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("SecurePaymentAlertType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class SecurePaymentAlertType25 : TrxProcessObjectBaseType15 {
        
        /// <summary>
        /// The children are written in declaration order: PayerAuth, TransactionType,
        /// EnrollmentStatus, Airline, Reference, URLs, Details, then ProcessingInfos. All of them
        /// follow any members inherited from TrxProcessObjectBaseType15, and each one is left out
        /// when null.
        /// </summary>
        private SecurePaymentAlertTypePayerAuth15 payerAuthField;
        
        private SecurePaymentAlertTypeTransactionType15 transactionTypeField;
        
        private SecurePaymentAlertTypeEnrollmentStatus15 enrollmentStatusField;
        
        private SecurePaymentAlertTypeAirline15 airlineField;
        
        private SecurePaymentAlertTypeReference30 referenceField;
        
        private SecurePaymentAlertTypeURLs15 uRLsField;
        
        private SecurePaymentAlertTypeDetails30 detailsField;
        
        /// <summary>
        /// XmlArrayItem makes the property name the wrapper: a ProcessingInfos element holds one
        /// ProcessingInfo element per entry. A null array leaves out the wrapper, and an empty
        /// array writes it with no children.
        /// </summary>
        private SecurePaymentAlertTypeProcessingInfo15[] processingInfosField;
        
        /// <remarks/>
        public SecurePaymentAlertTypePayerAuth15 PayerAuth {
            get {
                return this.payerAuthField;
            }
            set {
                this.payerAuthField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeTransactionType15 TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeEnrollmentStatus15 EnrollmentStatus {
            get {
                return this.enrollmentStatusField;
            }
            set {
                this.enrollmentStatusField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeAirline15 Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeReference30 Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeURLs15 URLs {
            get {
                return this.uRLsField;
            }
            set {
                this.uRLsField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeDetails30 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("ProcessingInfo", IsNullable=false)]
        public SecurePaymentAlertTypeProcessingInfo15[] ProcessingInfos {
            get {
                return this.processingInfosField;
            }
            set {
                this.processingInfosField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class SecurePaymentAlertTypeAirline15 {
        
        /// <summary>
        /// Each of the three parts is its own small type rather than a plain string, so each
        /// element can carry its own text value. They are written in the order ID, Name,
        /// CountryCode, and any that are null are left out.
        /// </summary>
        private SecurePaymentAlertTypeAirlineID15 idField;
        
        private SecurePaymentAlertTypeAirlineName15 nameField;
        
        private SecurePaymentAlertTypeAirlineCountryCode15 countryCodeField;
        
        /// <remarks/>
        public SecurePaymentAlertTypeAirlineID15 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeAirlineName15 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeAirlineCountryCode15 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class SecurePaymentAlertTypeAirlineCountryCode15 {
        
        /// <summary>
        /// This is the country code as the element's text content. No check is made on its length
        /// or characters.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class SecurePaymentAlertTypeReference30 {
        
        /// <summary>
        /// The six children are written in declaration order. Reference objects are left out when
        /// null, while TxnDescription and TxnDatas follow the string and array rules described at
        /// their own fields.
        /// </summary>
        private ACS_TxnReference15 aCS_TxnReferenceField;
        
        private SPM_TxnReference15 sPM_TxnReferenceField;
        
        private SecurePaymentAlertTypeReferenceOriginalTransactionID15 originalTransactionIDField;
        
        /// <summary>
        /// A TimestampRepType15 object rather than a DateTime, so how the timestamp looks in XML is
        /// decided by that type and not by this class.
        /// </summary>
        private TimestampRepType15 trxTimestampField;
        
        /// <summary>
        /// This is a plain string child element. A null value leaves the element out, and an empty
        /// string writes an empty TxnDescription element.
        /// </summary>
        private string txnDescriptionField;
        
        /// <summary>
        /// XmlArrayItem writes a TxnDatas wrapper with one TxnDate element per string; note that
        /// the item name is singular and differs from the property name. A null array leaves out
        /// the wrapper, and an empty array writes it with no items.
        /// </summary>
        private string[] txnDatasField;
        
        /// <remarks/>
        public ACS_TxnReference15 ACS_TxnReference {
            get {
                return this.aCS_TxnReferenceField;
            }
            set {
                this.aCS_TxnReferenceField = value;
            }
        }
        
        /// <remarks/>
        public SPM_TxnReference15 SPM_TxnReference {
            get {
                return this.sPM_TxnReferenceField;
            }
            set {
                this.sPM_TxnReferenceField = value;
            }
        }
        
        /// <remarks/>
        public SecurePaymentAlertTypeReferenceOriginalTransactionID15 OriginalTransactionID {
            get {
                return this.originalTransactionIDField;
            }
            set {
                this.originalTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        public TimestampRepType15 TrxTimestamp {
            get {
                return this.trxTimestampField;
            }
            set {
                this.trxTimestampField = value;
            }
        }
        
        /// <remarks/>
        public string TxnDescription {
            get {
                return this.txnDescriptionField;
            }
            set {
                this.txnDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("TxnDate", IsNullable=false)]
        public string[] TxnDatas {
            // Each returned string is one TxnDate element's text, in document order.
            get {
                return this.txnDatasField;
            }
            set {
                this.txnDatasField = value;
            }
        }
    }
}
