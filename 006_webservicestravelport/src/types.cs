namespace webservices.travelport {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class AirSearchModifiers {
        
        private Provider1[] disfavoredProvidersField;
        
        private Provider1[] preferredProvidersField;
        
        private Carrier1[] disfavoredCarriersField;
        
        private Carrier1[] permittedCarriersField;
        
        private Carrier1[] prohibitedCarriersField;
        
        private Carrier1[] preferredCarriersField;
        
        private Carrier1[] prohibitedValidatingCarriersField;
        
        private CabinClass1[] permittedCabinsField;
        
        private PreferredCabins preferredCabinsField;
        
        private Alliance[] preferredAlliancesField;
        
        private Alliance[] disfavoredAlliancesField;
        
        private BookingCode[] permittedBookingCodesField;
        
        private BookingCode[] preferredBookingCodesField;
        
        private BookingCode[] prohibitedBookingCodesField;
        
        private FlightType flightTypeField;
        
        private MaxLayoverDurationType maxLayoverDurationField;
        
        private typeNativeSearchModifier nativeSearchModifierField;
        
        private typeDistance distanceTypeField;
        
        private bool includeFlightDetailsField;
        
        private bool allowChangeOfAirportField;
        
        private bool prohibitOvernightLayoversField;
        
        private string maxSolutionsField;
        
        private string maxConnectionTimeField;
        
        private bool searchWeekendsField;

        private bool searchWeekendsFieldSpecified;
        
        private bool includeExtraSolutionsField;

        private bool includeExtraSolutionsFieldSpecified;
        
        private bool prohibitMultiAirportConnectionField;

        private bool prohibitMultiAirportConnectionFieldSpecified;
        
        private bool preferNonStopField;
        
        private AirSearchModifiersOrderBy orderByField;

        private bool orderByFieldSpecified;
        
        private bool excludeOpenJawAirportField;
        
        private bool excludeGroundTransportationField;
        
        private string maxJourneyTimeField;
        
        private bool jetServiceOnlyField;

        private bool jetServiceOnlyFieldSpecified;
        
        public AirSearchModifiers() {
            this.distanceTypeField = typeDistance.MI;
            this.includeFlightDetailsField = true;
            this.allowChangeOfAirportField = true;
            this.prohibitOvernightLayoversField = false;
            this.preferNonStopField = false;
            this.excludeOpenJawAirportField = false;
            this.excludeGroundTransportationField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Provider", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public Provider1[] DisfavoredProviders {
            get {
                return this.disfavoredProvidersField;
            }
            set {
                this.disfavoredProvidersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Provider", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public Provider1[] PreferredProviders {
            get {
                return this.preferredProvidersField;
            }
            set {
                this.preferredProvidersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public Carrier1[] DisfavoredCarriers {
            get {
                return this.disfavoredCarriersField;
            }
            set {
                this.disfavoredCarriersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public Carrier1[] PermittedCarriers {
            get {
                return this.permittedCarriersField;
            }
            set {
                this.permittedCarriersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public Carrier1[] ProhibitedCarriers {
            get {
                return this.prohibitedCarriersField;
            }
            set {
                this.prohibitedCarriersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public Carrier1[] PreferredCarriers {
            get {
                return this.preferredCarriersField;
            }
            set {
                this.preferredCarriersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public Carrier1[] ProhibitedValidatingCarriers {
            get {
                return this.prohibitedValidatingCarriersField;
            }
            set {
                this.prohibitedValidatingCarriersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CabinClass", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public CabinClass1[] PermittedCabins {
            get {
                return this.permittedCabinsField;
            }
            set {
                this.permittedCabinsField = value;
            }
        }
        
        /// <remarks/>
        public PreferredCabins PreferredCabins {
            get {
                return this.preferredCabinsField;
            }
            set {
                this.preferredCabinsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Alliance", IsNullable=false)]
        public Alliance[] PreferredAlliances {
            get {
                return this.preferredAlliancesField;
            }
            set {
                this.preferredAlliancesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Alliance", IsNullable=false)]
        public Alliance[] DisfavoredAlliances {
            get {
                return this.disfavoredAlliancesField;
            }
            set {
                this.disfavoredAlliancesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingCode", IsNullable=false)]
        public BookingCode[] PermittedBookingCodes {
            get {
                return this.permittedBookingCodesField;
            }
            set {
                this.permittedBookingCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingCode", IsNullable=false)]
        public BookingCode[] PreferredBookingCodes {
            get {
                return this.preferredBookingCodesField;
            }
            set {
                this.preferredBookingCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingCode", IsNullable=false)]
        public BookingCode[] ProhibitedBookingCodes {
            get {
                return this.prohibitedBookingCodesField;
            }
            set {
                this.prohibitedBookingCodesField = value;
            }
        }
        
        /// <remarks/>
        public FlightType FlightType {
            get {
                return this.flightTypeField;
            }
            set {
                this.flightTypeField = value;
            }
        }
        
        /// <remarks/>
        public MaxLayoverDurationType MaxLayoverDuration {
            get {
                return this.maxLayoverDurationField;
            }
            set {
                this.maxLayoverDurationField = value;
            }
        }
        
        /// <remarks/>
        public typeNativeSearchModifier NativeSearchModifier {
            get {
                return this.nativeSearchModifierField;
            }
            set {
                this.nativeSearchModifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeDistance.MI)]
        public typeDistance DistanceType {
            get {
                return this.distanceTypeField;
            }
            set {
                this.distanceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IncludeFlightDetails {
            get {
                return this.includeFlightDetailsField;
            }
            set {
                this.includeFlightDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AllowChangeOfAirport {
            get {
                return this.allowChangeOfAirportField;
            }
            set {
                this.allowChangeOfAirportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ProhibitOvernightLayovers {
            get {
                return this.prohibitOvernightLayoversField;
            }
            set {
                this.prohibitOvernightLayoversField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string MaxSolutions {
            get {
                return this.maxSolutionsField;
            }
            set {
                this.maxSolutionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string MaxConnectionTime {
            get {
                return this.maxConnectionTimeField;
            }
            set {
                this.maxConnectionTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SearchWeekends {
            get {
                return this.searchWeekendsField;
            }
            set {
                this.searchWeekendsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SearchWeekendsSpecified {
            get {
                return this.searchWeekendsFieldSpecified;
            }
            set {
                this.searchWeekendsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeExtraSolutions {
            get {
                return this.includeExtraSolutionsField;
            }
            set {
                this.includeExtraSolutionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeExtraSolutionsSpecified {
            get {
                return this.includeExtraSolutionsFieldSpecified;
            }
            set {
                this.includeExtraSolutionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProhibitMultiAirportConnection {
            get {
                return this.prohibitMultiAirportConnectionField;
            }
            set {
                this.prohibitMultiAirportConnectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProhibitMultiAirportConnectionSpecified {
            get {
                return this.prohibitMultiAirportConnectionFieldSpecified;
            }
            set {
                this.prohibitMultiAirportConnectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PreferNonStop {
            get {
                return this.preferNonStopField;
            }
            set {
                this.preferNonStopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirSearchModifiersOrderBy OrderBy {
            get {
                return this.orderByField;
            }
            set {
                this.orderByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderBySpecified {
            get {
                return this.orderByFieldSpecified;
            }
            set {
                this.orderByFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ExcludeOpenJawAirport {
            get {
                return this.excludeOpenJawAirportField;
            }
            set {
                this.excludeOpenJawAirportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ExcludeGroundTransportation {
            get {
                return this.excludeGroundTransportationField;
            }
            set {
                this.excludeGroundTransportationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string MaxJourneyTime {
            get {
                return this.maxJourneyTimeField;
            }
            set {
                this.maxJourneyTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool JetServiceOnly {
            get {
                return this.jetServiceOnlyField;
            }
            set {
                this.jetServiceOnlyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JetServiceOnlySpecified {
            get {
                return this.jetServiceOnlyFieldSpecified;
            }
            set {
                this.jetServiceOnlyFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("Provider", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class Provider1 {
        
        private string codeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public class MaxLayoverDurationType {
        
        private string domesticField;
        
        private string gatewayField;
        
        private string internationalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Domestic {
            get {
                return this.domesticField;
            }
            set {
                this.domesticField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Gateway {
            get {
                return this.gatewayField;
            }
            set {
                this.gatewayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string International {
            get {
                return this.internationalField;
            }
            set {
                this.internationalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public class typeNativeSearchModifier {
        
        private string providerCodeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode {
            get {
                return this.providerCodeField;
            }
            set {
                this.providerCodeField = value;
            }
        }
        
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
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class SplitTicketingSearch {
        
        private string roundTripField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string RoundTrip {
            get {
                return this.roundTripField;
            }
            set {
                this.roundTripField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public class BaseLowFareSearchReq : BaseAirSearchReq {
        
        private SearchPassenger1[] searchPassengerField;
        
        private AirPricingModifiers airPricingModifiersField;
        
        private SolutionGroup[] enumerationField;
        
        private AirExchangeModifiers airExchangeModifiersField;
        
        private FlexExploreModifiers flexExploreModifiersField;
        
        private PCC pCCField;
        
        private FareRulesFilterCategory fareRulesFilterCategoryField;
        
        private FormOfPayment1[] formOfPaymentField;
        
        private bool enablePointToPointSearchField;
        
        private bool enablePointToPointAlternatesField;
        
        private string maxNumberOfExpertSolutionsField;
        
        private bool solutionResultField;
        
        private bool preferCompleteItineraryField;
        
        private string metaOptionIdentifierField;
        
        private bool returnUpsellFareField;
        
        private bool includeFareInfoMessagesField;
        
        private bool returnBrandedFaresField;
        
        private bool multiGDSSearchField;
        
        private bool returnMMField;
        
        private string checkOBFeesField;
        
        private string nSCCField;
        
        private bool fareInfoRulesField;
        
        private bool mostRestrictivePenaltiesField;
        
        public BaseLowFareSearchReq() {
            this.enablePointToPointSearchField = false;
            this.enablePointToPointAlternatesField = false;
            this.maxNumberOfExpertSolutionsField = "0";
            this.solutionResultField = false;
            this.preferCompleteItineraryField = true;
            this.returnUpsellFareField = false;
            this.includeFareInfoMessagesField = false;
            this.returnBrandedFaresField = true;
            this.multiGDSSearchField = false;
            this.returnMMField = false;
            this.fareInfoRulesField = false;
            this.mostRestrictivePenaltiesField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SearchPassenger", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public SearchPassenger1[] SearchPassenger {
            get {
                return this.searchPassengerField;
            }
            set {
                this.searchPassengerField = value;
            }
        }
        
        /// <remarks/>
        public AirPricingModifiers AirPricingModifiers {
            get {
                return this.airPricingModifiersField;
            }
            set {
                this.airPricingModifiersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SolutionGroup", IsNullable=false)]
        public SolutionGroup[] Enumeration {
            get {
                return this.enumerationField;
            }
            set {
                this.enumerationField = value;
            }
        }
        
        /// <remarks/>
        public AirExchangeModifiers AirExchangeModifiers {
            get {
                return this.airExchangeModifiersField;
            }
            set {
                this.airExchangeModifiersField = value;
            }
        }
        
        /// <remarks/>
        public FlexExploreModifiers FlexExploreModifiers {
            get {
                return this.flexExploreModifiersField;
            }
            set {
                this.flexExploreModifiersField = value;
            }
        }
        
        /// <remarks/>
        public PCC PCC {
            get {
                return this.pCCField;
            }
            set {
                this.pCCField = value;
            }
        }
        
        /// <remarks/>
        public FareRulesFilterCategory FareRulesFilterCategory {
            get {
                return this.fareRulesFilterCategoryField;
            }
            set {
                this.fareRulesFilterCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public FormOfPayment1[] FormOfPayment {
            get {
                return this.formOfPaymentField;
            }
            set {
                this.formOfPaymentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnablePointToPointSearch {
            get {
                return this.enablePointToPointSearchField;
            }
            set {
                this.enablePointToPointSearchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnablePointToPointAlternates {
            get {
                return this.enablePointToPointAlternatesField;
            }
            set {
                this.enablePointToPointAlternatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string MaxNumberOfExpertSolutions {
            get {
                return this.maxNumberOfExpertSolutionsField;
            }
            set {
                this.maxNumberOfExpertSolutionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool SolutionResult {
            get {
                return this.solutionResultField;
            }
            set {
                this.solutionResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool PreferCompleteItinerary {
            get {
                return this.preferCompleteItineraryField;
            }
            set {
                this.preferCompleteItineraryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MetaOptionIdentifier {
            get {
                return this.metaOptionIdentifierField;
            }
            set {
                this.metaOptionIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnUpsellFare {
            get {
                return this.returnUpsellFareField;
            }
            set {
                this.returnUpsellFareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IncludeFareInfoMessages {
            get {
                return this.includeFareInfoMessagesField;
            }
            set {
                this.includeFareInfoMessagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ReturnBrandedFares {
            get {
                return this.returnBrandedFaresField;
            }
            set {
                this.returnBrandedFaresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool MultiGDSSearch {
            get {
                return this.multiGDSSearchField;
            }
            set {
                this.multiGDSSearchField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnMM {
            get {
                return this.returnMMField;
            }
            set {
                this.returnMMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CheckOBFees {
            get {
                return this.checkOBFeesField;
            }
            set {
                this.checkOBFeesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NSCC {
            get {
                return this.nSCCField;
            }
            set {
                this.nSCCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool FareInfoRules {
            get {
                return this.fareInfoRulesField;
            }
            set {
                this.fareInfoRulesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool MostRestrictivePenalties {
            get {
                return this.mostRestrictivePenaltiesField;
            }
            set {
                this.mostRestrictivePenaltiesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class SolutionGroup {
        
        private AccountCode1[] permittedAccountCodesField;
        
        private AccountCode1[] preferredAccountCodesField;
        
        private AccountCode1[] prohibitedAccountCodesField;
        
        private PointOfSale1[] permittedPointOfSalesField;
        
        private PointOfSale1[] prohibitedPointOfSalesField;
        
        private string countField;
        
        private typeTripType tripTypeField;
        
        private typeDiversity diversificationField;

        private bool diversificationFieldSpecified;
        
        private string tagField;
        
        private bool primaryField;
        
        public SolutionGroup() {
            this.primaryField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AccountCode", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public AccountCode1[] PermittedAccountCodes {
            get {
                return this.permittedAccountCodesField;
            }
            set {
                this.permittedAccountCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AccountCode", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public AccountCode1[] PreferredAccountCodes {
            get {
                return this.preferredAccountCodesField;
            }
            set {
                this.preferredAccountCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AccountCode", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public AccountCode1[] ProhibitedAccountCodes {
            get {
                return this.prohibitedAccountCodesField;
            }
            set {
                this.prohibitedAccountCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PointOfSale", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public PointOfSale1[] PermittedPointOfSales {
            get {
                return this.permittedPointOfSalesField;
            }
            set {
                this.permittedPointOfSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PointOfSale", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
        public PointOfSale1[] ProhibitedPointOfSales {
            get {
                return this.prohibitedPointOfSalesField;
            }
            set {
                this.prohibitedPointOfSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeTripType TripType {
            get {
                return this.tripTypeField;
            }
            set {
                this.tripTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeDiversity Diversification {
            get {
                return this.diversificationField;
            }
            set {
                this.diversificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiversificationSpecified {
            get {
                return this.diversificationFieldSpecified;
            }
            set {
                this.diversificationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class FlexExploreModifiers {
        
        private string[] destinationField;
        
        private FlexExploreModifiersType typeField;
        
        private string radiusField;
        
        private string groupNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Destination")]
        public string[] Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlexExploreModifiersType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Radius {
            get {
                return this.radiusField;
            }
            set {
                this.radiusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public class FareRulesFilterCategory {
        
        private string[] categoryCodeField;
        
        private string fareInfoRefField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CategoryCode")]
        public string[] CategoryCode {
            get {
                return this.categoryCodeField;
            }
            set {
                this.categoryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareInfoRef {
            get {
                return this.fareInfoRefField;
            }
            set {
                this.fareInfoRefField = value;
            }
        }
    }
}
