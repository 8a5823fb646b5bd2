using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class PaymentMethodType1 {
        
        private PaymentCardType1 paymentCardField;
        
        public PaymentCardType1 PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public partial class PaymentCardType1 {
        
        private string cardHolderNameField;
        
        private string cardNumberField;
        
        private string expirationDateField;
        
        private SecurePaymentAuthenticationInstructionsVersion1Type securePaymentAuthenticationInstructionsVersion1Field;
        
        private SecurePaymentAuthenticationInstructionsVersion2Type securePaymentAuthenticationInstructionsVersion2Field;
        
        private SecureProgramType secureProgramField;
        
        private bool verificationIndField;

        private bool verificationIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        public string ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public SecurePaymentAuthenticationInstructionsVersion1Type SecurePaymentAuthenticationInstructionsVersion1 {
            get {
                return this.securePaymentAuthenticationInstructionsVersion1Field;
            }
            set {
                this.securePaymentAuthenticationInstructionsVersion1Field = value;
            }
        }
        
        public SecurePaymentAuthenticationInstructionsVersion2Type SecurePaymentAuthenticationInstructionsVersion2 {
            get {
                return this.securePaymentAuthenticationInstructionsVersion2Field;
            }
            set {
                this.securePaymentAuthenticationInstructionsVersion2Field = value;
            }
        }
        
        public SecureProgramType SecureProgram {
            get {
                return this.secureProgramField;
            }
            set {
                this.secureProgramField = value;
            }
        }
        
        public bool VerificationInd {
            get {
                return this.verificationIndField;
            }
            set {
                this.verificationIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified {
            get {
                return this.verificationIndFieldSpecified;
            }
            set {
                this.verificationIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type {
        
        private string authenticationTrxIDField;
        
        private string merchantDataTextField;
        
        private string payerAuthenticationRequestTextField;
        
        private string redirectionURIField;
        
        private string terminationURIField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationTrxID {
            get {
                return this.authenticationTrxIDField;
            }
            set {
                this.authenticationTrxIDField = value;
            }
        }
        
        public string MerchantDataText {
            get {
                return this.merchantDataTextField;
            }
            set {
                this.merchantDataTextField = value;
            }
        }
        
        public string PayerAuthenticationRequestText {
            get {
                return this.payerAuthenticationRequestTextField;
            }
            set {
                this.payerAuthenticationRequestTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RedirectionURI {
            get {
                return this.redirectionURIField;
            }
            set {
                this.redirectionURIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TerminationURI {
            get {
                return this.terminationURIField;
            }
            set {
                this.terminationURIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type {
        
        private decimal acquirerBankIdentificationNumberField;

        private bool acquirerBankIdentificationNumberFieldSpecified;
        
        private bool challengeMandateIndField;
        
        private string requestorURIField;

        public decimal AcquirerBankIdentificationNumber {
            get {
                return this.acquirerBankIdentificationNumberField;
            }
            set {
                this.acquirerBankIdentificationNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified {
            get {
                return this.acquirerBankIdentificationNumberFieldSpecified;
            }
            set {
                this.acquirerBankIdentificationNumberFieldSpecified = value;
            }
        }
        
        public bool ChallengeMandateInd {
            get {
                return this.challengeMandateIndField;
            }
            set {
                this.challengeMandateIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI {
            get {
                return this.requestorURIField;
            }
            set {
                this.requestorURIField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PaymentSupportedMethodsType {
        
        private PaymentCard2Type paymentCardField;
        
        private string paymentCardMetadataRefKeyField;
        
        private string paymentCardRefKeyField;
        
        private string typeCodeField;

        public PaymentCard2Type PaymentCard {
            get {
                return this.paymentCardField;
            }
            set {
                this.paymentCardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey {
            get {
                return this.paymentCardMetadataRefKeyField;
            }
            set {
                this.paymentCardMetadataRefKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey {
            get {
                return this.paymentCardRefKeyField;
            }
            set {
                this.paymentCardRefKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PaymentCard2Type {
        
        private string cardBrandCodeField;
        
        private string cardIssuingCountryCodeField;
        
        private string cardProductTypeCodeField;
        
        private string cardTypeTextField;
        
        private SecurePaymentAuthenticationVersionType[] securePaymentAuthenticationVersionField;
        
        private bool verificationIndField;

        private bool verificationIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode {
            get {
                return this.cardBrandCodeField;
            }
            set {
                this.cardBrandCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode {
            get {
                return this.cardIssuingCountryCodeField;
            }
            set {
                this.cardIssuingCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode {
            get {
                return this.cardProductTypeCodeField;
            }
            set {
                this.cardProductTypeCodeField = value;
            }
        }
        
        public string CardTypeText {
            get {
                return this.cardTypeTextField;
            }
            set {
                this.cardTypeTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType[] SecurePaymentAuthenticationVersion {
            get {
                return this.securePaymentAuthenticationVersionField;
            }
            set {
                this.securePaymentAuthenticationVersionField = value;
            }
        }
        
        public bool VerificationInd {
            get {
                return this.verificationIndField;
            }
            set {
                this.verificationIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified {
            get {
                return this.verificationIndFieldSpecified;
            }
            set {
                this.verificationIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class SecurePaymentAuthenticationVersionType {
        
        private string[] cardEnrollmentVersionTextField;
        
        private string[] supportedVersionTextField;

        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText {
            get {
                return this.cardEnrollmentVersionTextField;
            }
            set {
                this.cardEnrollmentVersionTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText {
            get {
                return this.supportedVersionTextField;
            }
            set {
                this.supportedVersionTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PaymentMethodCriteriaType {
        
        private PaymentCardCriteriaType paymentCardCriteriaField;
        
        private string paymentCardRefKeyField;

        private OwnershipTypeCodeType paymentInstrumentOwnershipCodeField;

        private bool paymentInstrumentOwnershipCodeFieldSpecified;
        
        private string typeCodeField;

        public PaymentCardCriteriaType PaymentCardCriteria {
            get {
                return this.paymentCardCriteriaField;
            }
            set {
                this.paymentCardCriteriaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey {
            get {
                return this.paymentCardRefKeyField;
            }
            set {
                this.paymentCardRefKeyField = value;
            }
        }

        public OwnershipTypeCodeType PaymentInstrumentOwnershipCode {
            get {
                return this.paymentInstrumentOwnershipCodeField;
            }
            set {
                this.paymentInstrumentOwnershipCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentInstrumentOwnershipCodeSpecified {
            get {
                return this.paymentInstrumentOwnershipCodeFieldSpecified;
            }
            set {
                this.paymentInstrumentOwnershipCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PaymentCardCriteriaType {
        
        private string cardBrandCodeField;
        
        private string cardIssuingCountryCodeField;
        
        private string cardProductTypeCodeField;
        
        private string issuerIdentificationNumberField;
        
        private SecurePaymentAuthenticationVersionType securePaymentAuthenticationVersionField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode {
            get {
                return this.cardBrandCodeField;
            }
            set {
                this.cardBrandCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode {
            get {
                return this.cardIssuingCountryCodeField;
            }
            set {
                this.cardIssuingCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode {
            get {
                return this.cardProductTypeCodeField;
            }
            set {
                this.cardProductTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber {
            get {
                return this.issuerIdentificationNumberField;
            }
            set {
                this.issuerIdentificationNumberField = value;
            }
        }
        
        public SecurePaymentAuthenticationVersionType SecurePaymentAuthenticationVersion {
            get {
                return this.securePaymentAuthenticationVersionField;
            }
            set {
                this.securePaymentAuthenticationVersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class CancelOrderRefType {
        
        private string orderRefIDField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID {
            get {
                return this.orderRefIDField;
            }
            set {
                this.orderRefIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class AirShopReqAffinityQueryType {
        
        private AirShopReqAffinityQueryTypeOriginDestination[] originDestinationField;
        
        private StayPeriodDateRange stayPeriodDateRangeField;
        
        private StayPeriodSeason stayPeriodSeasonField;
        
        private TripDistance tripDistanceField;
        
        private TripTime tripTimeField;
        
        private AirShopReqAffinityQueryTypeBudget budgetField;
        
        private AirShopReqAffinityQueryTypeKeywordPreference[] keywordPreferencesField;
        
        private ShoppingResponseID shoppingResponseIDField;

        [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
        public AirShopReqAffinityQueryTypeOriginDestination[] OriginDestination {
            get {
                return this.originDestinationField;
            }
            set {
                this.originDestinationField = value;
            }
        }
        
        public StayPeriodDateRange StayPeriodDateRange {
            get {
                return this.stayPeriodDateRangeField;
            }
            set {
                this.stayPeriodDateRangeField = value;
            }
        }
        
        public StayPeriodSeason StayPeriodSeason {
            get {
                return this.stayPeriodSeasonField;
            }
            set {
                this.stayPeriodSeasonField = value;
            }
        }
        
        public TripDistance TripDistance {
            get {
                return this.tripDistanceField;
            }
            set {
                this.tripDistanceField = value;
            }
        }
        
        public TripTime TripTime {
            get {
                return this.tripTimeField;
            }
            set {
                this.tripTimeField = value;
            }
        }
        
        public AirShopReqAffinityQueryTypeBudget Budget {
            get {
                return this.budgetField;
            }
            set {
                this.budgetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KeywordPreference", IsNullable=false)]
        public AirShopReqAffinityQueryTypeKeywordPreference[] KeywordPreferences {
            get {
                return this.keywordPreferencesField;
            }
            set {
                this.keywordPreferencesField = value;
            }
        }
        
        public ShoppingResponseID ShoppingResponseID {
            get {
                return this.shoppingResponseIDField;
            }
            set {
                this.shoppingResponseIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShopReqAffinityQueryTypeOriginDestination : AssociatedObjectBaseType {
        
        private AirportCityDeparture airportCityDepartureField;
        
        private CountryDeparture countryDepartureField;
        
        private ReferencePointDeparture referencePointDepartureField;
        
        private StateProvDeparture stateProvDepartureField;
        
        private AirportCityArrival airportCityArrivalField;
        
        private CountryArrival countryArrivalField;
        
        private ReferencePointArrival referencePointArrivalField;
        
        private StateProvArrival stateProvArrivalField;

        private SegMaxTimePreferences segMaxTimePreferencesField;

        public AirportCityDeparture AirportCityDeparture {
            get {
                return this.airportCityDepartureField;
            }
            set {
                this.airportCityDepartureField = value;
            }
        }
        
        public CountryDeparture CountryDeparture {
            get {
                return this.countryDepartureField;
            }
            set {
                this.countryDepartureField = value;
            }
        }
        
        public ReferencePointDeparture ReferencePointDeparture {
            get {
                return this.referencePointDepartureField;
            }
            set {
                this.referencePointDepartureField = value;
            }
        }
        
        public StateProvDeparture StateProvDeparture {
            get {
                return this.stateProvDepartureField;
            }
            set {
                this.stateProvDepartureField = value;
            }
        }
        
        public AirportCityArrival AirportCityArrival {
            get {
                return this.airportCityArrivalField;
            }
            set {
                this.airportCityArrivalField = value;
            }
        }
        
        public CountryArrival CountryArrival {
            get {
                return this.countryArrivalField;
            }
            set {
                this.countryArrivalField = value;
            }
        }
        
        public ReferencePointArrival ReferencePointArrival {
            get {
                return this.referencePointArrivalField;
            }
            set {
                this.referencePointArrivalField = value;
            }
        }
        
        public StateProvArrival StateProvArrival {
            get {
                return this.stateProvArrivalField;
            }
            set {
                this.stateProvArrivalField = value;
            }
        }

        public SegMaxTimePreferences SegMaxTimePreferences {
            get {
                return this.segMaxTimePreferencesField;
            }
            set {
                this.segMaxTimePreferencesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityDeparture", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public partial class AirportCityDeparture : FltDepartQualifiedQueryType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class FltDepartQualifiedQueryType {
        
        private FltDepartQualifiedQueryTypeLocationCode[] locationCodeField;
        
        private System.DateTime dateField;

        private bool dateFieldSpecified;
        
        private string timeField;
        
        private object[] leadPricingField;
        
        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
        public FltDepartQualifiedQueryTypeLocationCode[] LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod), IsNullable=false)]
        public object[] LeadPricing {
            get {
                return this.leadPricingField;
            }
            set {
                this.leadPricingField = value;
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
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class FltDepartQualifiedQueryTypeLocationCode {
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string applicationField;
        
        private string areaField;
        
        private DistanceUnitListType uOMField;
        
        private bool uOMFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified {
            get {
                return this.uOMFieldSpecified;
            }
            set {
                this.uOMFieldSpecified = value;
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
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriod", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public partial class LeadDatePeriod : LeadDatePeriodType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class LeadDatePeriodType {
        
        private string beforeField;
        
        private string afterField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string Before {
            get {
                return this.beforeField;
            }
            set {
                this.beforeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string After {
            get {
                return this.afterField;
            }
            set {
                this.afterField = value;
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
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LeadTimePeriod", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public partial class LeadTimePeriod : LeadTimePeriodType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class LeadTimePeriodType {
        
        private string beforeField;
        
        private string afterField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string Before {
            get {
                return this.beforeField;
            }
            set {
                this.beforeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string After {
            get {
                return this.afterField;
            }
            set {
                this.afterField = value;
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
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryDeparture", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public partial class CountryDeparture : AffinityCountryDepartType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public partial class AffinityCountryDepartType {
        
        private CountryQueryType departureField;

        public CountryQueryType Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
    }
}
