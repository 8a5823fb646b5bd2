/*
 * Plain data classes that XmlSerializer maps to and from elements of the Travel_OrderCancelRS_v1
 * namespace; they hold no logic, so all behavior comes from their attributes. Public fields
 * without attributes become child elements, and fields marked XmlAttribute become attributes. Each
 * ignored bool ending in Specified tells the serializer whether its paired value-type attribute is
 * present. Fields typed object take one of several element names, and the runtime type stored
 * there decides which name is written. The base type lists its derived types with XmlInclude, so a
 * derived instance stored in a base-typed slot is written with an xsi:type marker.
 */
namespace webservices.amadeus
{
    using System.Xml.Serialization;
    using System;

    /// <summary>
    /// XmlType's TypeName gives the schema name without the trailing digit, so the C# suffix never
    /// reaches the XML. Because the root is nullable, serializing a null instance as the document
    /// root writes an element carrying xsi:nil="true".
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketByTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketByTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class TicketByTimeLimitType3
    {

        /// <summary>
        /// Left null, no TicketBy element is written; when reading, it stays null if the element is
        /// absent.
        /// </summary>
        public TicketByTimeLimitTypeTicketBy3 TicketBy;

        /// <summary>
        /// Kept as one token string; the serializer does not split a space-separated list into
        /// separate references.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <summary>
    /// Anonymous type, so it has no schema name of its own and only appears as the content of an
    /// enclosing element.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class V172_OfferTypeTotalPrice3
    {

        /// <summary>
        /// On write, the serializer picks the element name from Item's runtime type, so a
        /// DetailCurrencyPrice3 instance is written as DetailCurrencyPrice. On read, the element
        /// name decides which class is created. A null Item writes no price element, and an object
        /// of an unlisted type makes serialization fail with InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing3))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing3))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice3))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice3))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice3))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <summary>
    /// Adds nothing to OfferMatchType3; its only effect is to let the same content appear as a root
    /// element named Match, and IsNullable false means no nil root is produced.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Match", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    public class Match3 : OfferMatchType3
    {
    }

    /// <summary>
    /// One offer match, written as Application, MatchResult and Percentage child elements plus a
    /// refs attribute.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferMatchType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferMatchType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class OfferMatchType3
    {

        public string Application;

        public OfferMatchTypeMatchResult3 MatchResult;

        /// <summary>
        /// A decimal cannot be null, so zero alone cannot mark absence; PercentageSpecified decides
        /// whether the element is written at all.
        /// </summary>
        public decimal Percentage;

        /// <summary>
        /// When false, Percentage is skipped on write even if it is nonzero; on read it becomes
        /// true only if a Percentage element was present. Code that sets Percentage must also set
        /// this flag, or the value is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <summary>
    /// Lets PIN_AuthTravelerType3 content be the document root under the element name
    /// PIN_AuthenticationAlert.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PIN_AuthenticationAlert", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    public class PIN_AuthenticationAlert3 : PIN_AuthTravelerType3
    {
    }

    /// <summary>
    /// Inherits the refs, trxItemKey and indicator attributes of TrxProcessObjectBaseType3 and adds
    /// a single child that is either a request or an answer.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PIN_AuthTravelerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PIN_AuthTravelerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class PIN_AuthTravelerType3 : TrxProcessObjectBaseType3
    {

        /// <summary>
        /// A PIN_AuthTravelerTypeAuthRequest3 in Item is written as AuthRequest and a
        /// PinPhraseAnswerType3 as AuthResponse; reading maps the element names back to those
        /// classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AuthRequest", typeof(PIN_AuthTravelerTypeAuthRequest3))]
        [System.Xml.Serialization.XmlElementAttribute("AuthResponse", typeof(PinPhraseAnswerType3))]
        public object Item;
    }

    /// <summary>
    /// Extends the question type with three optional bool attributes, each written only when its
    /// Specified companion is true.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class PIN_AuthTravelerTypeAuthRequest3 : PinPhraseQuestionType3
    {

        /// <summary>
        /// The default false cannot mark absence, so AuthenticationIndSpecified must be set even
        /// when false is the intended value; MaximumTrxInd and RetryInd below follow the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthenticationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthenticationIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaximumTrxInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumTrxIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetryInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetryIndSpecified;
    }

    /// <summary>
    /// Six optional child elements; any field left null is omitted on write and stays null after
    /// reading if its element is absent.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PinPhraseQuestionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseQuestionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class PinPhraseQuestionType3
    {

        public PinPhraseQuestionTypeStatus3 Status;

        public PinPhraseQuestionTypeChallenge3 Challenge;

        public MultiAssociationType3 Associations;

        public AuthAccountType3 AuthAccount;

        public PinPhraseQuestionTypeDevice3 Device;

        public PinPhraseQuestionTypeOriginalTransactionID3 OriginalTransactionID;
    }

    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class PinPhraseQuestionTypeChallenge3
    {

        /// <summary>
        /// A PinPhraseQuestionTypeChallengeParameters6 in Item is written as Parameters, and a
        /// string is written as SourceURL typed anyURI. Because string is a choice type, any text
        /// placed here comes out as SourceURL.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Parameters", typeof(PinPhraseQuestionTypeChallengeParameters6))]
        [System.Xml.Serialization.XmlElementAttribute("SourceURL", typeof(string), DataType = "anyURI")]
        public object Item;
    }

    /// <summary>
    /// Two text elements plus a list of positions.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class PinPhraseQuestionTypeChallengeParameters6
    {

        public string ChallengeQuestion;

        public string PhrasePrompt;

        /// <summary>
        /// Written as a Positions wrapper with one Position child per entry. DataType integer on a
        /// string field keeps the xsd:integer text as a string instead of parsing it into a number.
        /// A null array omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Position", DataType = "integer", IsNullable = false)]
        public string[] Positions;
    }

    /// <summary>
    /// Four optional text elements; null fields are omitted.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AuthAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AuthAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class AuthAccountType3
    {

        public string AccountID;

        public string AccountName;

        public string FirstName;

        public string LastName;
    }

    /// <summary>
    /// IP_Address and MAC_Address are plain strings, so the serializer applies no address format
    /// check to them.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_DeviceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_DeviceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class V172_DeviceType3
    {

        public V172_DeviceTypeType3 Type;

        public PhoneNumber3 PhoneNumber;

        public string IP_Address;

        public string MAC_Address;

        public string Name;
    }

    /// <summary>
    /// Reused as the AuthResponse choice of PIN_AuthTravelerType3.Item.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PinPhraseAnswerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseAnswerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class PinPhraseAnswerType3
    {

        public PinPhraseAnswerTypeStatus3 Status;

        /// <summary>
        /// Typed object with no choice attributes, so the element is always named PIN and the
        /// value's runtime type is written as an xsi:type marker.
        /// </summary>
        public object PIN;

        public string PoolQuestion;

        public AuthAccountType3 AuthAccount;

        public PinPhraseAnswerTypeDevice3 Device;

        public PinPhraseAnswerTypeOriginalTransactionID3 OriginalTransactionID;
    }

    /// <summary>
    /// The XmlInclude list names eight derived classes, so any of them stored in a field of this
    /// base type is written with xsi:type and read back as that subclass. A subclass missing from
    /// the list cannot be serialized through a base-typed field.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TrxProcessObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class TrxProcessObjectBaseType3
    {

        /// <summary>
        /// refs and trxItemKey are reference types, so null omits them without needing a Specified
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string trxItemKey;

        /// <summary>
        /// Each of the five indicators below is emitted only when its Specified flag is true.
        /// Reading an indicator sets its flag, so the flag tells an explicit false apart from
        /// absence.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthResponseInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthResponseIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaximumTryInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumTryIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NotProcessedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotProcessedIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetryInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetryIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthRequestInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthRequestIndSpecified;
    }

    /// <summary>
    /// Adds a single query-or-results child to the inherited transaction attributes.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxExemptionNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class TaxExemptionNoticeType3 : TrxProcessObjectBaseType3
    {

        /// <summary>
        /// A TaxExemptionNoticeTypeQuery3 in Item is written as Query, and a
        /// TaxExemptionNoticeTypeResults3 is written as Results.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(TaxExemptionNoticeTypeQuery3))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(TaxExemptionNoticeTypeResults3))]
        public object Item;
    }

    /// <summary>
    /// Four optional lists, each written as a wrapper element named after the field with one child
    /// per entry, e.g. Countries holding CountryCode elements.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class TaxExemptionNoticeTypeQueryNamed15
    {

        /// <summary>
        /// IsNullable false on the item means a null entry is not written as a nil CountryCode; the
        /// three lists below use the same setting.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable = false)]
        public CountryCode3[] Countries;

        [System.Xml.Serialization.XmlArrayItemAttribute("Entity", IsNullable = false)]
        public string[] Entities;

        [System.Xml.Serialization.XmlArrayItemAttribute("Territory", IsNullable = false)]
        public string[] Territories;

        [System.Xml.Serialization.XmlArrayItemAttribute("TaxCode", IsNullable = false)]
        public TaxExemptionNoticeTypeQueryNamedTaxCode3[] TaxCodes;
    }

    /// <summary>
    /// Identifier, validity and owner elements, followed by zero or more Rule elements.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RuleSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuleSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class RuleSetType3
    {

        public RuleSetTypeRuleSetID3 RuleSetID;

        public RuleSetTypeRuleValid3 RuleValid;

        public string Owner;

        /// <summary>
        /// XmlElement on an array writes each entry as a sibling Rule element with no wrapper; the
        /// array stays null when no Rule elements are read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public RuleType3[] Rule;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <summary>
    /// One rule as child elements, plus refs and ObjectKey attributes.
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public class RuleType3
    {

        public string RuleID;

        public RuleTypeValue3 Value;

        public RuleTypeName3 Name;

        public string Owner;

        public RuleTypeEffectivePeriod3 EffectivePeriod;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <summary>
        /// The serializer does not check this key against any refs value, so links between keys and
        /// references depend on the code that fills these objects.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectKey;
    }

    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class TaxExemptionNoticeTypeResults3
    {

        [System.Xml.Serialization.XmlElementAttribute("TaxExemption")]
        public TaxExemptionNoticeTypeResultsTaxExemption3[] TaxExemption;

        /// <summary>
        /// Written only when ExemptionAppliedIndSpecified is true; TaxExemption entries above are
        /// repeated elements without a wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptionAppliedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptionAppliedIndSpecified;
    }

    /// <summary>
    /// Maps an element whose text is the rule id and whose Context and Name are optional
    /// attributes: Context="c" Name="n" with text r1 reads into Context "c", Name "n" and Value
    /// "r1".
    /// </summary>
    [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class TaxExemptionNoticeTypeResultsTaxExemptionRuleID3
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        /// <summary>
        /// XmlText puts this value in the element's own text instead of a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
