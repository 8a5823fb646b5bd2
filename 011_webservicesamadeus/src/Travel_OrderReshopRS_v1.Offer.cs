namespace webservices.amadeus
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class V172_OfferType8
    {
        public V172_OfferTypeParameters8 Parameters;

        public string ValidatingCarrier;

        public OfferTimeLimitSetType9 TimeLimits;

        public V172_OfferTypeTotalPrice8 TotalPrice;

        [System.Xml.Serialization.XmlElementAttribute("DescriptionReferences", DataType="token")]
        public string[] DescriptionReferences;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureRef;

        [System.Xml.Serialization.XmlElementAttribute("BagDisclosureRefs", DataType="token")]
        public string[] BagDisclosureRefs;

        public OfferV172_PenaltyType8 Penalty;

        public Match8 Match;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequestedDateInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Serializable()]
    public class V172_OfferTypeParameters8
    {
        public long TotalItemQuantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalItemQuantitySpecified;

        [System.Xml.Serialization.XmlElementAttribute("PTC_Priced")]
        public PTC_Priced8[] PTC_Priced;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApplyToAllInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyToAllIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RedemptionOnlyInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionOnlyIndSpecified;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_Priced", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.Serializable()]
    public class PTC_Priced8 : PTC_QuantityPricedType8
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityPricedType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityPricedType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class PTC_QuantityPricedType8
    {
        public PTC_QuantityType8 Requested;

        public PTC_QuantityType8 Priced;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class PTC_QuantityType8
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTimeLimitSetType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTimeLimitSetType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class OfferTimeLimitSetType9
    {
        public OfferTimeLimitSetTypeOfferExpiration8 OfferExpiration;

        public CoreDateGrpType8 Payment;

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherLimit", IsNullable=false)]
        public OfferTimeLimitSetTypeOtherLimit8[] OtherLimits;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Serializable()]
    public class OfferTimeLimitSetTypeOfferExpiration8 : CoreDateGrpType8
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Serializable()]
    public class OfferTimeLimitSetTypeOtherLimit8
    {
        public PriceGuaranteeTimeLimit8 PriceGuaranteeTimeLimit;

        public TicketByTimeLimit8 TicketByTimeLimit;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimit", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.Serializable()]
    public class PriceGuaranteeTimeLimit8 : PriceGuarTimeLimitType8
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceGuarTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuarTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class PriceGuarTimeLimitType8
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketByTimeLimit", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.Serializable()]
    public class TicketByTimeLimit8 : TicketByTimeLimitType8
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketByTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketByTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class TicketByTimeLimitType8
    {
        public TicketByTimeLimitTypeTicketBy8 TicketBy;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Serializable()]
    public class V172_OfferTypeTotalPrice8
    {
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing8))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing8))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice8))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice8))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice8))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Match", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.Serializable()]
    public class Match8 : OfferMatchType8
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferMatchType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferMatchType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class OfferMatchType8
    {
        public string Application;

        public OfferMatchTypeMatchResult8 MatchResult;

        public decimal Percentage;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PIN_AuthenticationAlert", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.Serializable()]
    public class PIN_AuthenticationAlert8 : PIN_AuthTravelerType8
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PIN_AuthTravelerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PIN_AuthTravelerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class PIN_AuthTravelerType8 : TrxProcessObjectBaseType8
    {
        [System.Xml.Serialization.XmlElementAttribute("AuthRequest", typeof(PIN_AuthTravelerTypeAuthRequest8))]
        [System.Xml.Serialization.XmlElementAttribute("AuthResponse", typeof(PinPhraseAnswerType8))]
        public object Item;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Serializable()]
    public class PIN_AuthTravelerTypeAuthRequest8 : PinPhraseQuestionType8
    {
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PinPhraseQuestionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseQuestionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class PinPhraseQuestionType8
    {
        public PinPhraseQuestionTypeStatus8 Status;

        public PinPhraseQuestionTypeChallenge8 Challenge;

        public MultiAssociationType8 Associations;

        public AuthAccountType8 AuthAccount;

        public PinPhraseQuestionTypeDevice8 Device;

        public PinPhraseQuestionTypeOriginalTransactionID8 OriginalTransactionID;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Serializable()]
    public class PinPhraseQuestionTypeChallenge8
    {
        [System.Xml.Serialization.XmlElementAttribute("Parameters", typeof(PinPhraseQuestionTypeChallengeParameters16))]
        [System.Xml.Serialization.XmlElementAttribute("SourceURL", typeof(string), DataType="anyURI")]
        public object Item;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Serializable()]
    public class PinPhraseQuestionTypeChallengeParameters16
    {
        public string ChallengeQuestion;

        public string PhrasePrompt;

        [System.Xml.Serialization.XmlArrayItemAttribute("Position", DataType="integer", IsNullable=false)]
        public string[] Positions;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AuthAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AuthAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class AuthAccountType8
    {
        public string AccountID;

        public string AccountName;

        public string FirstName;

        public string LastName;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_DeviceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_DeviceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class V172_DeviceType8
    {
        public V172_DeviceTypeType8 Type;

        public PhoneNumber8 PhoneNumber;

        public string IP_Address;

        public string MAC_Address;

        public string Name;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PinPhraseAnswerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseAnswerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class PinPhraseAnswerType8
    {
        public PinPhraseAnswerTypeStatus8 Status;

        public object PIN;

        public string PoolQuestion;

        public AuthAccountType8 AuthAccount;

        public PinPhraseAnswerTypeDevice8 Device;

        public PinPhraseAnswerTypeOriginalTransactionID8 OriginalTransactionID;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType8))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrxProcessObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class TrxProcessObjectBaseType8
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string trxItemKey;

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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxExemptionNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.Serializable()]
    public class TaxExemptionNoticeType8 : TrxProcessObjectBaseType8
    {
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(TaxExemptionNoticeTypeQuery8))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(TaxExemptionNoticeTypeResults8))]
        public object Item;
    }
}
