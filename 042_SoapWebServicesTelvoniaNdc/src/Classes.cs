/*
 * Defines the XmlSerializer-mapped classes for payments, price-variance rules, orders,
 * original-order price quotes and commissions, all bound to one XML namespace. Each class stores
 * private fields behind plain get/set properties with no logic, so every rule about the XML shape
 * comes from the serialization attributes. An OrderType holds PaymentProcessType entries, each of
 * which links status, amount, method, variance, promotions and payer objects; the variance nests a
 * PriceVarianceRuleType with its acceptable-variance, name and effective-period parts. Optional
 * value-type attributes and elements are paired with an XmlIgnore'd Specified flag that must be
 * true for the value to be written. Several single-object Item properties carry one of a fixed set
 * of element types, chosen by the runtime type of the assigned object.
 */
namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PaymentStatusTypeIncompletePayment {
        
        /// <summary>
        /// Plain string element with no DataType, so the serializer writes whatever text is set
        /// without checking its format; a null value leaves the StatusCode element out of the
        /// output rather than writing it empty.
        /// </summary>
        private string statusCodeField;
        
        /// <summary>
        /// Held by reference and serialized as a nested element; XmlSerializer keeps no object
        /// identity, so one instance assigned to several parents is written out in full under each
        /// parent.
        /// </summary>
        private Associations associationsField;
        
        /// <summary>
        /// XmlSerializer writes these elements in the order the properties are declared,
        /// StatusCode, Associations, then Remarks, so reordering the properties changes the element
        /// sequence a schema-validating receiver sees.
        /// </summary>
        private Remarks remarksField;
        
        /// <remarks/>
        public string StatusCode {
            // The class is marked DebuggerStepThrough, so stepping in the debugger passes over
            // these accessors instead of entering them.
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public Associations Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        public Remarks Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class PaymentProcessType {
        
        /// <summary>
        /// Written as a Type child element rather than an attribute, because the property carries
        /// no XmlAttribute marking; null omits the element.
        /// </summary>
        private string typeField;
        
        /// <summary>
        /// Its class derives from PaymentStatusType, so the serializer writes the inherited members
        /// first and then adds the four indicator attributes declared in the derived class.
        /// </summary>
        private PaymentProcessTypeStatus statusField;
        
        /// <summary>
        /// Wrapper whose single Item holds one pricing form; a non-null wrapper is written even
        /// when its Item is null, giving an empty Amount element, while a null wrapper omits Amount
        /// entirely.
        /// </summary>
        private PaymentProcessTypeAmount amountField;
        
        /// <summary>
        /// Wrapper for one payment method element; like Amount, a null wrapper drops the Method
        /// element and a wrapper with a null Item writes it empty.
        /// </summary>
        private PaymentProcessTypeMethod methodField;
        
        /// <summary>
        /// Optional nested block; when null, no Variance element is written, and nothing here
        /// requires it to be set when Status.PriceVarianceInd is true.
        /// </summary>
        private PaymentProcessTypeVariance varianceField;
        
        /// <summary>
        /// With the XmlArrayItem marking on the property, an array of two promotions serializes as
        /// one Promotions element holding two Promotion children; a null array omits Promotions,
        /// while an empty array writes an empty Promotions element.
        /// </summary>
        private PaymentProcessTypePromotion[] promotionsField;
        
        private Description descriptionField;
        
        private PaymentProcessTypePayer payerField;
        
        /// <summary>
        /// Unlike Promotions, this array uses a plain XmlElement marking, so items are flattened:
        /// the array {"A", "B"} becomes two sibling OrderItemID elements directly under the payment
        /// element, with no wrapper.
        /// </summary>
        private string[] orderItemIDField;
        
        /// <summary>
        /// IDREFS attribute held as one string of space-separated ID tokens; for example "T1 T2"
        /// refers to two ID-typed values, and this class neither splits nor checks them.
        /// </summary>
        private string refsField;
        
        /// <summary>
        /// Defaults to false; setting it to true alone changes nothing on the wire, because the
        /// attribute is emitted only when SplitFormIndSpecified is also true.
        /// </summary>
        private bool splitFormIndField;

        /// <summary>
        /// The serializer reads this flag when writing and sets it to true when it finds the
        /// SplitFormInd attribute while reading, so after deserialization false here means the
        /// attribute was absent, not that its value was false.
        /// </summary>
        private bool splitFormIndFieldSpecified;
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public PaymentProcessTypeStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public PaymentProcessTypeAmount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public PaymentProcessTypeMethod Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public PaymentProcessTypeVariance Variance {
            get {
                return this.varianceField;
            }
            set {
                this.varianceField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PaymentProcessTypePromotion[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
            }
        }
        
        /// <remarks/>
        public Description Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public PaymentProcessTypePayer Payer {
            get {
                return this.payerField;
            }
            set {
                this.payerField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public string[] OrderItemID {
            // Returns the stored array itself, so changes a caller makes to its elements are seen
            // by every other holder of the array and by the next serialization.
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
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
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd {
            get {
                return this.splitFormIndField;
            }
            set {
                // The setter leaves SplitFormIndSpecified untouched; callers must set both
                // properties, in either order, before serializing for the attribute to appear.
                this.splitFormIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified {
            get {
                return this.splitFormIndFieldSpecified;
            }
            set {
                this.splitFormIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PaymentProcessTypeStatus : PaymentStatusType {
        
        /// <summary>
        /// Each of the four indicators below follows the same pair pattern: a value field plus an
        /// XmlIgnore'd Specified flag that decides whether the attribute is written at all.
        /// </summary>
        private bool failedPaymentIndField;

        /// <summary>
        /// Example: FailedPaymentInd set to true with this flag false produces no FailedPaymentInd
        /// attribute; setting the flag to true as well yields FailedPaymentInd="true".
        /// </summary>
        private bool failedPaymentIndFieldSpecified;
        
        /// <summary>
        /// Reading an element without a PartialPaymentInd attribute leaves both this field and its
        /// flag false, so consumers must check the flag to tell an absent attribute from an
        /// explicit false.
        /// </summary>
        private bool partialPaymentIndField;

        private bool partialPaymentIndFieldSpecified;
        
        /// <summary>
        /// Same pair rule as the other indicators; a true value with its Specified flag left false
        /// is silently dropped on output.
        /// </summary>
        private bool verificationIndField;

        private bool verificationIndFieldSpecified;
        
        /// <summary>
        /// This indicator and the parent PaymentProcessType.Variance object are independent; no
        /// code in these classes keeps the two in step.
        /// </summary>
        private bool priceVarianceIndField;

        private bool priceVarianceIndFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FailedPaymentInd {
            get {
                return this.failedPaymentIndField;
            }
            set {
                // Plain assignment with no side effects; it does not set
                // FailedPaymentIndSpecified.
                this.failedPaymentIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FailedPaymentIndSpecified {
            get {
                return this.failedPaymentIndFieldSpecified;
            }
            set {
                this.failedPaymentIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PartialPaymentInd {
            get {
                return this.partialPaymentIndField;
            }
            set {
                this.partialPaymentIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartialPaymentIndSpecified {
            get {
                return this.partialPaymentIndFieldSpecified;
            }
            set {
                this.partialPaymentIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerificationInd {
            get {
                return this.verificationIndField;
            }
            set {
                this.verificationIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified {
            get {
                return this.verificationIndFieldSpecified;
            }
            set {
                this.verificationIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PriceVarianceInd {
            get {
                return this.priceVarianceIndField;
            }
            set {
                this.priceVarianceIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceVarianceIndSpecified {
            get {
                return this.priceVarianceIndFieldSpecified;
            }
            set {
                this.priceVarianceIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PaymentProcessTypeAmount {
        
        /// <summary>
        /// Choice field: the runtime type of the assigned object picks the element name, so a
        /// SimpleCurrencyPrice instance is written as a SimpleCurrencyPrice element, and reading
        /// maps each of the five names back to its class; an object of an unlisted type makes
        /// serialization throw InvalidOperationException.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing))]
        [global::System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing))]
        [global::System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice))]
        [global::System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice))]
        [global::System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                // No type check happens on assignment; a value of the wrong type is only caught
                // when the object is serialized.
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PaymentProcessTypeMethod {
        
        /// <summary>
        /// Same choice pattern over nine method element names; because the field holds a single
        /// object, one Method wrapper maps to one method element.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod))]
        [global::System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod))]
        [global::System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check))]
        [global::System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod))]
        [global::System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod))]
        [global::System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod))]
        [global::System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod))]
        [global::System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod))]
        [global::System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                // Any object can be stored here; only the nine listed types serialize
                // successfully.
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PaymentProcessTypeVariance {
        
        /// <summary>
        /// The variance amount itself; the allowed limit lives in Rule.AcceptableVariance, and
        /// nothing in these classes compares one with the other.
        /// </summary>
        private CurrencyAmountOptType amountField;
        
        private Associations associationsField;
        
        /// <summary>
        /// Serialized in full as a nested Rule element; PriceVarianceRuleType is also marked as a
        /// possible root, so the same class can be serialized on its own or inside a variance.
        /// </summary>
        private PriceVarianceRuleType ruleField;
        
        /// <remarks/>
        public CurrencyAmountOptType Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public Associations Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        public PriceVarianceRuleType Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class PriceVarianceRuleType {
        
        /// <summary>
        /// Plain string element; unlike ObjectKey it carries no ID DataType, so IDREFS values
        /// elsewhere are not meant to point at it by XML Schema ID rules.
        /// </summary>
        private string ruleIDField;
        
        /// <summary>
        /// Optional block with an amount and a percentage; null omits the AcceptableVariance
        /// element.
        /// </summary>
        private PriceVarianceRuleTypeAcceptableVariance acceptableVarianceField;
        
        /// <summary>
        /// A wrapper object rather than a string, because the Name element's text comes from the
        /// wrapper's XmlText Value property.
        /// </summary>
        private PriceVarianceRuleTypeName nameField;
        
        /// <summary>
        /// Written as a child element here, whereas OrderType.Owner and
        /// OrderTypeOriginalOrder.Owner are attributes; the same property name maps to different
        /// XML shapes in different classes.
        /// </summary>
        private string ownerField;
        
        /// <summary>
        /// Wrapper whose Item holds one of eight period forms; a null wrapper omits
        /// EffectivePeriod.
        /// </summary>
        private PriceVarianceRuleTypeEffectivePeriod effectivePeriodField;
        
        private Remarks remarksField;
        
        /// <summary>
        /// Space-separated ID references written as the lowercase refs attribute, matching the
        /// property name as declared.
        /// </summary>
        private string refsField;
        
        /// <summary>
        /// Written as the ObjectKey attribute with DataType ID, which makes it a target that IDREFS
        /// values such as refs and MetadataRefs can name; this class does not check that the value
        /// is unique within a document.
        /// </summary>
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
        public PriceVarianceRuleTypeAcceptableVariance AcceptableVariance {
            get {
                return this.acceptableVarianceField;
            }
            set {
                this.acceptableVarianceField = value;
            }
        }
        
        /// <remarks/>
        public PriceVarianceRuleTypeName Name {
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
        public PriceVarianceRuleTypeEffectivePeriod EffectivePeriod {
            get {
                return this.effectivePeriodField;
            }
            set {
                this.effectivePeriodField = value;
            }
        }
        
        /// <remarks/>
        public Remarks Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            // The getter returns the raw reference string exactly as it was set or read; splitting
            // on spaces is left to the caller.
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
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PriceVarianceRuleTypeAcceptableVariance {
        
        /// <summary>
        /// The amount and the percentage can both be set at once; nothing here forces a choice
        /// between them.
        /// </summary>
        private CurrencyAmountValue currencyAmountValueField;
        
        /// <summary>
        /// A decimal defaults to 0; with PercentageValueSpecified false no PercentageValue element
        /// is written, so an unset percentage is not sent as 0.
        /// </summary>
        private decimal percentageValueField;

        /// <summary>
        /// Example: PercentageValue set to 5.5m with this flag true writes a PercentageValue
        /// element with text 5.5; deserialization sets the flag to true only when that element is
        /// present.
        /// </summary>
        private bool percentageValueFieldSpecified;
        
        /// <remarks/>
        public CurrencyAmountValue CurrencyAmountValue {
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
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageValueSpecified {
            get {
                return this.percentageValueFieldSpecified;
            }
            set {
                this.percentageValueFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PriceVarianceRuleTypeName {
        
        /// <summary>
        /// The XmlText marking makes this string the element's text content rather than a child
        /// element; a non-null wrapper with a null Value still writes an empty Name element.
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
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PriceVarianceRuleTypeEffectivePeriod {
        
        /// <summary>
        /// Choice among eight period element names; the serializer selects the element purely by
        /// the runtime class of the assigned object, so a DatePeriod and a DateTimePeriod instance
        /// produce different elements.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod))]
        [global::System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod))]
        [global::System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod))]
        [global::System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod))]
        [global::System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod))]
        [global::System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod))]
        [global::System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod))]
        [global::System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                // Assigning null clears the choice, and the EffectivePeriod element is then
                // written with no child.
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PaymentProcessTypePromotion : PromotionType {
        
        /// <summary>
        /// Added after all members inherited from PromotionType, because the serializer writes
        /// base-class members first.
        /// </summary>
        private Associations associationsField;
        
        /// <remarks/>
        public Associations Associations {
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
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class PaymentProcessTypePayer {
        
        /// <summary>
        /// IDREFS carried as an element rather than an attribute, so the list appears as text
        /// inside a ContactInfoRefs element; for example "C1 C2" names two ID-typed values.
        /// </summary>
        private string contactInfoRefsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string ContactInfoRefs {
            get {
                return this.contactInfoRefsField;
            }
            set {
                this.contactInfoRefsField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class OrderType {
        
        /// <summary>
        /// XmlArrayItem on the property gives a BookingReferences wrapper with one BookingReference
        /// child per entry; null omits the wrapper, an empty array writes it empty.
        /// </summary>
        private BookingReferenceType[] bookingReferencesField;
        
        /// <summary>
        /// Optional nested block describing the earlier order; null omits the OriginalOrder
        /// element.
        /// </summary>
        private OrderTypeOriginalOrder originalOrderField;
        
        /// <summary>
        /// Offers the same five pricing choices as PaymentProcessTypeAmount but is a separate
        /// class, so an instance of one cannot be assigned to a property of the other.
        /// </summary>
        private OrderTypeTotalOrderPrice totalOrderPriceField;
        
        /// <summary>
        /// OrderTypeStatus carries its own StatusCode and two indicator attributes; it is unrelated
        /// by inheritance to PaymentProcessTypeStatus.
        /// </summary>
        private OrderTypeStatus statusField;
        
        /// <summary>
        /// Each entry becomes a Payment child of a Payments wrapper and carries its own Amount; no
        /// code here checks payment amounts against TotalOrderPrice.
        /// </summary>
        private PaymentProcessType[] paymentsField;
        
        private OrderTypeTimeLimits timeLimitsField;
        
        private OrderKeys orderKeysField;
        
        /// <summary>
        /// A plain attribute with no ID DataType; OrderID values do not count as XML IDs, so IDREFS
        /// lists cannot target them under XML Schema rules.
        /// </summary>
        private string orderIDField;
        
        private string ownerField;
        
        /// <summary>
        /// Enum attribute; XmlSerializer writes the member's name, or its XmlEnum name if one is
        /// set, and a numeric value that matches no defined member makes serialization throw.
        /// </summary>
        private OrderTypeOwnerType ownerTypeField;

        /// <summary>
        /// Without this flag every order would send the enum's zero value, since that is the
        /// field's default; false leaves the OwnerType attribute out.
        /// </summary>
        private bool ownerTypeFieldSpecified;
        
        /// <summary>
        /// Stored as a plain string; the anyURI DataType sets the schema type, and the class itself
        /// neither parses nor checks the text.
        /// </summary>
        private string webAddressIDField;
        
        /// <summary>
        /// IDREFS list kept as one space-separated string; nothing checks that the named IDs exist
        /// in the document.
        /// </summary>
        private string metadataRefsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable=false)]
        public BookingReferenceType[] BookingReferences {
            get {
                return this.bookingReferencesField;
            }
            set {
                this.bookingReferencesField = value;
            }
        }
        
        /// <remarks/>
        public OrderTypeOriginalOrder OriginalOrder {
            get {
                return this.originalOrderField;
            }
            set {
                this.originalOrderField = value;
            }
        }
        
        /// <remarks/>
        public OrderTypeTotalOrderPrice TotalOrderPrice {
            get {
                return this.totalOrderPriceField;
            }
            set {
                this.totalOrderPriceField = value;
            }
        }
        
        /// <remarks/>
        public OrderTypeStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public PaymentProcessType[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
        
        /// <remarks/>
        public OrderTypeTimeLimits TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        /// <remarks/>
        public OrderKeys OrderKeys {
            get {
                return this.orderKeysField;
            }
            set {
                this.orderKeysField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOwnerType OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string MetadataRefs {
            get {
                return this.metadataRefsField;
            }
            set {
                this.metadataRefsField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class OrderTypeOriginalOrder {
        
        /// <summary>
        /// XmlArrayItem gives a PriceQuotes wrapper with PriceQuote children; a null array omits
        /// the wrapper entirely.
        /// </summary>
        private OrderTypeOriginalOrderPriceQuote[] priceQuotesField;
        
        /// <summary>
        /// Mirrors OrderType.OrderID under a different attribute name, OriginalOrderID, so the two
        /// can appear together without clashing.
        /// </summary>
        private string originalOrderIDField;
        
        private string ownerField;
        
        /// <summary>
        /// A distinct enum type from OrderTypeOwnerType, so copying OrderType.OwnerType here needs
        /// an explicit cast, which maps by numeric value rather than by member name.
        /// </summary>
        private OrderTypeOriginalOrderOwnerType ownerTypeField;

        /// <summary>
        /// Same gate as OrderType.OwnerTypeSpecified; copy it together with OwnerType or the
        /// attribute is dropped.
        /// </summary>
        private bool ownerTypeFieldSpecified;
        
        private string webAddressIDField;
        
        private string metadataRefsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable=false)]
        public OrderTypeOriginalOrderPriceQuote[] PriceQuotes {
            get {
                return this.priceQuotesField;
            }
            set {
                this.priceQuotesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalOrderID {
            get {
                return this.originalOrderIDField;
            }
            set {
                this.originalOrderIDField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOriginalOrderOwnerType OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string MetadataRefs {
            get {
                return this.metadataRefsField;
            }
            set {
                this.metadataRefsField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class OrderTypeOriginalOrderPriceQuote {
        
        /// <summary>
        /// Wraps a single CurrencyAmount element; unlike the order's TotalOrderPrice, no choice
        /// among pricing forms is offered here.
        /// </summary>
        private OrderTypeOriginalOrderPriceQuoteAmount amountField;
        
        /// <summary>
        /// Source details are written as the Owner and Reference attributes on a Source element.
        /// </summary>
        private OrderTypeOriginalOrderPriceQuoteSource sourceField;
        
        /// <summary>
        /// Typed as the Commission class, which derives from CommissionType, so the commission
        /// element gets the full CommissionType content.
        /// </summary>
        private Commission commissionField;
        
        private PriceGuaranteeTimeLimit priceGuaranteeTimeLimitField;
        
        /// <summary>
        /// Kept as a raw string attribute with no DataType, so no date parsing or time-zone
        /// handling happens on read or write; the text passes through unchanged.
        /// </summary>
        private string createdDateField;
        
        /// <remarks/>
        public OrderTypeOriginalOrderPriceQuoteAmount Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public OrderTypeOriginalOrderPriceQuoteSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public Commission Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
        
        /// <remarks/>
        public PriceGuaranteeTimeLimit PriceGuaranteeTimeLimit {
            get {
                return this.priceGuaranteeTimeLimitField;
            }
            set {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class OrderTypeOriginalOrderPriceQuoteAmount {
        
        private CurrencyAmount currencyAmountField;
        
        /// <remarks/>
        public CurrencyAmount CurrencyAmount {
            get {
                return this.currencyAmountField;
            }
            set {
                this.currencyAmountField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class OrderTypeOriginalOrderPriceQuoteSource {
        
        /// <summary>
        /// Both members of this class are attributes, so a Source element with both null is written
        /// as an empty element.
        /// </summary>
        private string ownerField;
        
        private string referenceField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class Commission : CommissionType {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlInclude(typeof(InstrCommissionType))]
    [global::System.Xml.Serialization.XmlInclude(typeof(OrderCommissionType))]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class CommissionType {
        
        /// <summary>
        /// Choice between an Amount element of type CurrencyAmountOptType and a Percentage element
        /// carried as a boxed decimal; assigning 7.5m writes Percentage with text 7.5, while an int
        /// 7 is not a listed type and fails at serialization.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// Because of the XmlInclude markings on this class, a property typed CommissionType may
        /// hold an InstrCommissionType or OrderCommissionType, and the serializer then adds an
        /// xsi:type attribute naming the derived type.
        /// </summary>
        private string codeField;
        
        private Remarks remarksField;
        
        /// <summary>
        /// Written as the lowercase refs attribute; derived commission classes inherit it unchanged
        /// because they declare no members of their own.
        /// </summary>
        private string refsField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType))]
        [global::System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                // A boxed decimal and a CurrencyAmountOptType are the only values that serialize;
                // reading sets whichever of the two elements was found.
                this.itemField = value;
            }
        }
        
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
        public Remarks Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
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
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    [global::System.Xml.Serialization.XmlInclude(typeof(OrderCommissionType))]
    public class InstrCommissionType : CommissionType {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class OrderCommissionType : InstrCommissionType {
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class OrderTypeTotalOrderPrice {
        
        /// <summary>
        /// Same five-way pricing choice as PaymentProcessTypeAmount; the runtime type chosen
        /// decides which element name appears under TotalOrderPrice.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing))]
        [global::System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing))]
        [global::System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice))]
        [global::System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice))]
        [global::System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice))]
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class OrderTypeStatus {
        
        /// <summary>
        /// Declared directly in this class rather than inherited, and written as a child element
        /// ahead of nothing else, since the two indicators below are attributes.
        /// </summary>
        private string statusCodeField;
        
        /// <summary>
        /// Only written when ChangeOfGaugeIndSpecified is true; otherwise a true value here never
        /// reaches the XML.
        /// </summary>
        private bool changeOfGaugeIndField;

        private bool changeOfGaugeIndFieldSpecified;
        
        /// <summary>
        /// Example: ScheduleChangeInd false with its flag true writes ScheduleChangeInd="false",
        /// which differs from leaving the attribute out.
        /// </summary>
        private bool scheduleChangeIndField;

        /// <summary>
        /// Set to true by the serializer only when the ScheduleChangeInd attribute was present in
        /// the input.
        /// </summary>
        private bool scheduleChangeIndFieldSpecified;
        
        /// <remarks/>
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd {
            get {
                return this.changeOfGaugeIndField;
            }
            set {
                this.changeOfGaugeIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified {
            get {
                return this.changeOfGaugeIndFieldSpecified;
            }
            set {
                this.changeOfGaugeIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ScheduleChangeInd {
            get {
                return this.scheduleChangeIndField;
            }
            set {
                this.scheduleChangeIndField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleChangeIndSpecified {
            get {
                return this.scheduleChangeIndFieldSpecified;
            }
            set {
                this.scheduleChangeIndFieldSpecified = value;
            }
        }
    }
}
