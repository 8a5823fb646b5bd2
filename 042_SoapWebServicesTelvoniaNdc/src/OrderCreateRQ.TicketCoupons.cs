namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerRecipient", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public partial class RetailPartnerRecipient9 : RetailSupplierRecipientType9 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipient", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public partial class TravelAgencyRecipient9 : TravelAgencyRecipientType9 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocumentType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocumentType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class TicketDocumentType20 {
        
        private string ticketDocNbrField;
        
        private string typeField;
        
        private string[] cpnNbrsField;

        public string TicketDocNbr {
            get {
                return this.ticketDocNbrField;
            }
            set {
                this.ticketDocNbrField = value;
            }
        }

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("CpnNbr", DataType="integer", IsNullable=false)]
        public string[] CpnNbrs {
            get {
                return this.cpnNbrsField;
            }
            set {
                this.cpnNbrsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingInfoType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PricingInfoType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class PricingInfoType10 {
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        private string timeField;
        
        private string locationCodeField;
        
        private CountryCode10 countryCodeField;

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

        public string LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
            }
        }

        public CountryCode10 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class OriginalIssueType10 {
        
        private string issuingAgentIDField;
        
        private System.DateTime dateOfIssueField;
        
        private bool dateOfIssueFieldSpecified;
        
        private string locationCodeField;
        
        private string ticketDocumentNbrField;

        public string IssuingAgentID {
            get {
                return this.issuingAgentIDField;
            }
            set {
                this.issuingAgentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue {
            get {
                return this.dateOfIssueField;
            }
            set {
                this.dateOfIssueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified {
            get {
                return this.dateOfIssueFieldSpecified;
            }
            set {
                this.dateOfIssueFieldSpecified = value;
            }
        }

        public string LocationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
            }
        }

        public string TicketDocumentNbr {
            get {
                return this.ticketDocumentNbrField;
            }
            set {
                this.ticketDocumentNbrField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponTicketDocType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class CouponTicketDocType10 {
        
        private string ticketDocNbrField;
        
        private string typeField;
        
        private string inConnectionDocNbrField;
        
        private string numberofBookletsField;
        
        private System.DateTime dateOfIssueField;
        
        private bool dateOfIssueFieldSpecified;
        
        private string timeOfIssueField;
        
        private string ticketingLocationField;
        
        private string routingDomIntCodeField;
        
        private AirlineID_Type10 feeOwnerField;
        
        private AddlBaggageInfoType10 addlBaggageInfoField;
        
        private string remarkField;
        
        private CouponInfoType10[] couponInfoField;
        
        private string penaltyReferencesField;
        
        private CouponTicketDocTypeReportingType10 reportingTypeField;

        public string TicketDocNbr {
            get {
                return this.ticketDocNbrField;
            }
            set {
                this.ticketDocNbrField = value;
            }
        }

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public string InConnectionDocNbr {
            get {
                return this.inConnectionDocNbrField;
            }
            set {
                this.inConnectionDocNbrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberofBooklets {
            get {
                return this.numberofBookletsField;
            }
            set {
                this.numberofBookletsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue {
            get {
                return this.dateOfIssueField;
            }
            set {
                this.dateOfIssueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified {
            get {
                return this.dateOfIssueFieldSpecified;
            }
            set {
                this.dateOfIssueFieldSpecified = value;
            }
        }

        public string TimeOfIssue {
            get {
                return this.timeOfIssueField;
            }
            set {
                this.timeOfIssueField = value;
            }
        }

        public string TicketingLocation {
            get {
                return this.ticketingLocationField;
            }
            set {
                this.ticketingLocationField = value;
            }
        }

        public string RoutingDomIntCode {
            get {
                return this.routingDomIntCodeField;
            }
            set {
                this.routingDomIntCodeField = value;
            }
        }

        public AirlineID_Type10 FeeOwner {
            get {
                return this.feeOwnerField;
            }
            set {
                this.feeOwnerField = value;
            }
        }

        public AddlBaggageInfoType10 AddlBaggageInfo {
            get {
                return this.addlBaggageInfoField;
            }
            set {
                this.addlBaggageInfoField = value;
            }
        }

        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType10[] CouponInfo {
            get {
                return this.couponInfoField;
            }
            set {
                this.couponInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PenaltyReferences {
            get {
                return this.penaltyReferencesField;
            }
            set {
                this.penaltyReferencesField = value;
            }
        }

        public CouponTicketDocTypeReportingType10 ReportingType {
            get {
                return this.reportingTypeField;
            }
            set {
                this.reportingTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInfoType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInfoType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class CouponInfoType10 {
        
        private string couponItinSequenceNbrField;
        
        private string couponNumberField;
        
        private string couponReferenceField;
        
        private FareBasisCode10 fareBasisCodeField;
        
        private string couponMediaField;
        
        private CouponEffectiveType10 couponValidField;
        
        private string statusField;
        
        private string involuntaryIndicatorCodeField;
        
        private string settlementAuthCodeField;
        
        private string assocFareBasisField;
        
        private PromotionType10 promoCodeField;
        
        private System.DateTime dateOfServiceField;
        
        private bool dateOfServiceFieldSpecified;
        
        private string serviceQuantityField;
        
        private string serviceReferencesField;
        
        private CurrencyAmountOptType10 valueField;
        
        private CouponInfoTypeSoldAirlineInfo10 soldAirlineInfoField;
        
        private CouponSoldAirlineType10 itemField;
        
        private InConnectionWithInfo10 inConnectionWithInfoField;
        
        private CouponInfoTypePresentInfo10 presentInfoField;
        
        private CouponInfoTypeReasonForIssuance10 reasonForIssuanceField;
        
        private CouponInfoTypeFiledFeeInfo10 filedFeeInfoField;
        
        private CouponInfoTypeProductCharacteristic10 productCharacteristicField;
        
        private CouponInfoTypeAdditionalServicesInfo10 additionalServicesInfoField;
        
        private CouponInfoTypeExcessBaggage10 excessBaggageField;
        
        private string validatingAirlineField;
        
        private string remarkField;
        
        private AddlBaggageInfoType10 addlBaggageInfoField;
        
        private string resAirlineDesigField;
        
        private System.DateTime resDateOfFlightField;
        
        private bool resDateOfFlightFieldSpecified;
        
        private CouponInfoTypeResDesigAirportCityCode10 resDesigAirportCityCodeField;
        
        private CouponInfoTypeResFlightDepartureTime10 resFlightDepartureTimeField;
        
        private CouponInfoTypeResFlightNumber10 resFlightNumberField;
        
        private CouponInfoTypeResOriginAirportCityCode10 resOriginAirportCityCodeField;
        
        private string resBookDesignField;
        
        private string resStatusCodeField;
        
        private bool consumedAtIssuanceIndField;
        
        private bool consumedAtIssuanceIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponItinSequenceNbr {
            get {
                return this.couponItinSequenceNbrField;
            }
            set {
                this.couponItinSequenceNbrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber {
            get {
                return this.couponNumberField;
            }
            set {
                this.couponNumberField = value;
            }
        }

        public string CouponReference {
            get {
                return this.couponReferenceField;
            }
            set {
                this.couponReferenceField = value;
            }
        }

        public FareBasisCode10 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }

        public string CouponMedia {
            get {
                return this.couponMediaField;
            }
            set {
                this.couponMediaField = value;
            }
        }

        public CouponEffectiveType10 CouponValid {
            get {
                return this.couponValidField;
            }
            set {
                this.couponValidField = value;
            }
        }

        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        public string InvoluntaryIndicatorCode {
            get {
                return this.involuntaryIndicatorCodeField;
            }
            set {
                this.involuntaryIndicatorCodeField = value;
            }
        }

        public string SettlementAuthCode {
            get {
                return this.settlementAuthCodeField;
            }
            set {
                this.settlementAuthCodeField = value;
            }
        }

        public string AssocFareBasis {
            get {
                return this.assocFareBasisField;
            }
            set {
                this.assocFareBasisField = value;
            }
        }

        public PromotionType10 PromoCode {
            get {
                return this.promoCodeField;
            }
            set {
                this.promoCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfService {
            get {
                return this.dateOfServiceField;
            }
            set {
                this.dateOfServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfServiceSpecified {
            get {
                return this.dateOfServiceFieldSpecified;
            }
            set {
                this.dateOfServiceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ServiceQuantity {
            get {
                return this.serviceQuantityField;
            }
            set {
                this.serviceQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string ServiceReferences {
            get {
                return this.serviceReferencesField;
            }
            set {
                this.serviceReferencesField = value;
            }
        }

        public CurrencyAmountOptType10 Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public CouponInfoTypeSoldAirlineInfo10 SoldAirlineInfo {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo10))]
        [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo10))]
        [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo10))]
        public CouponSoldAirlineType10 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public InConnectionWithInfo10 InConnectionWithInfo {
            get {
                return this.inConnectionWithInfoField;
            }
            set {
                this.inConnectionWithInfoField = value;
            }
        }

        public CouponInfoTypePresentInfo10 PresentInfo {
            get {
                return this.presentInfoField;
            }
            set {
                this.presentInfoField = value;
            }
        }

        public CouponInfoTypeReasonForIssuance10 ReasonForIssuance {
            get {
                return this.reasonForIssuanceField;
            }
            set {
                this.reasonForIssuanceField = value;
            }
        }

        public CouponInfoTypeFiledFeeInfo10 FiledFeeInfo {
            get {
                return this.filedFeeInfoField;
            }
            set {
                this.filedFeeInfoField = value;
            }
        }

        public CouponInfoTypeProductCharacteristic10 ProductCharacteristic {
            get {
                return this.productCharacteristicField;
            }
            set {
                this.productCharacteristicField = value;
            }
        }

        public CouponInfoTypeAdditionalServicesInfo10 AdditionalServicesInfo {
            get {
                return this.additionalServicesInfoField;
            }
            set {
                this.additionalServicesInfoField = value;
            }
        }

        public CouponInfoTypeExcessBaggage10 ExcessBaggage {
            get {
                return this.excessBaggageField;
            }
            set {
                this.excessBaggageField = value;
            }
        }

        public string ValidatingAirline {
            get {
                return this.validatingAirlineField;
            }
            set {
                this.validatingAirlineField = value;
            }
        }

        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }

        public AddlBaggageInfoType10 AddlBaggageInfo {
            get {
                return this.addlBaggageInfoField;
            }
            set {
                this.addlBaggageInfoField = value;
            }
        }

        public string ResAirlineDesig {
            get {
                return this.resAirlineDesigField;
            }
            set {
                this.resAirlineDesigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ResDateOfFlight {
            get {
                return this.resDateOfFlightField;
            }
            set {
                this.resDateOfFlightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResDateOfFlightSpecified {
            get {
                return this.resDateOfFlightFieldSpecified;
            }
            set {
                this.resDateOfFlightFieldSpecified = value;
            }
        }

        public CouponInfoTypeResDesigAirportCityCode10 ResDesigAirportCityCode {
            get {
                return this.resDesigAirportCityCodeField;
            }
            set {
                this.resDesigAirportCityCodeField = value;
            }
        }

        public CouponInfoTypeResFlightDepartureTime10 ResFlightDepartureTime {
            get {
                return this.resFlightDepartureTimeField;
            }
            set {
                this.resFlightDepartureTimeField = value;
            }
        }

        public CouponInfoTypeResFlightNumber10 ResFlightNumber {
            get {
                return this.resFlightNumberField;
            }
            set {
                this.resFlightNumberField = value;
            }
        }

        public CouponInfoTypeResOriginAirportCityCode10 ResOriginAirportCityCode {
            get {
                return this.resOriginAirportCityCodeField;
            }
            set {
                this.resOriginAirportCityCodeField = value;
            }
        }

        public string ResBookDesign {
            get {
                return this.resBookDesignField;
            }
            set {
                this.resBookDesignField = value;
            }
        }

        public string ResStatusCode {
            get {
                return this.resStatusCodeField;
            }
            set {
                this.resStatusCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConsumedAtIssuanceInd {
            get {
                return this.consumedAtIssuanceIndField;
            }
            set {
                this.consumedAtIssuanceIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumedAtIssuanceIndSpecified {
            get {
                return this.consumedAtIssuanceIndFieldSpecified;
            }
            set {
                this.consumedAtIssuanceIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponEffectiveType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponEffectiveType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class CouponEffectiveType10 {
        
        private object itemField;
        
        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod10))]
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod10))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class CouponEffectiveTypeEffectiveDatePeriod10 : DatePeriodRepType10 {
        
        private string durationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class CouponEffectiveTypeEffectiveDateTimePeriod10 : DateTimePeriodRepType10 {
        
        private string durationField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class CouponInfoTypeSoldAirlineInfo10 : CouponSoldAirlineType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlownAirlineInfo", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public partial class FlownAirlineInfo10 : CouponSoldAirlineType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InConnectionWithInfo", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public partial class InConnectionWithInfo10 : InConnectionWithType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InConnectionWithType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InConnectionWithType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class InConnectionWithType10 {
        
        private string inConnectionDocNbrField;
        
        private string inConnectonCpnNbrField;
        
        private bool associateIndField;
        
        private bool associateIndFieldSpecified;

        public string InConnectionDocNbr {
            get {
                return this.inConnectionDocNbrField;
            }
            set {
                this.inConnectionDocNbrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InConnectonCpnNbr {
            get {
                return this.inConnectonCpnNbrField;
            }
            set {
                this.inConnectonCpnNbrField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AssociateInd {
            get {
                return this.associateIndField;
            }
            set {
                this.associateIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssociateIndSpecified {
            get {
                return this.associateIndFieldSpecified;
            }
            set {
                this.associateIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class CouponInfoTypePresentInfo10 {
        
        private string toField;
        
        private string atField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string At {
            get {
                return this.atField;
            }
            set {
                this.atField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class CouponInfoTypeReasonForIssuance10 {
        
        private string rFICField;
        
        private string codeField;
        
        private string descriptionField;

        public string RFIC {
            get {
                return this.rFICField;
            }
            set {
                this.rFICField = value;
            }
        }

        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class CouponInfoTypeFiledFeeInfo10 {
        
        private CurrencyAmountOptType10 amountField;
        
        private decimal bSR_RateField;
        
        private bool bSR_RateFieldSpecified;

        public CurrencyAmountOptType10 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BSR_Rate {
            get {
                return this.bSR_RateField;
            }
            set {
                this.bSR_RateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BSR_RateSpecified {
            get {
                return this.bSR_RateFieldSpecified;
            }
            set {
                this.bSR_RateFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class CouponInfoTypeProductCharacteristic10 {
        
        private string typeField;
        
        private string descriptionField;

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class CouponInfoTypeAdditionalServicesInfo10 {
        
        private string groupField;
        
        private string subGroupField;
        
        private CodesetType10 rFISC_DefinedTypeField;
        
        private string serviceTypeField;

        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }

        public string SubGroup {
            get {
                return this.subGroupField;
            }
            set {
                this.subGroupField = value;
            }
        }

        public CodesetType10 RFISC_DefinedType {
            get {
                return this.rFISC_DefinedTypeField;
            }
            set {
                this.rFISC_DefinedTypeField = value;
            }
        }

        public string ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public partial class CouponInfoTypeExcessBaggage10 {
        
        private CurrencyAmountOptType10 amountField;
        
        private string unitOfMeasureCodeField;
        
        private decimal quantityField;
        
        private bool quantityFieldSpecified;
        
        private string unitOfMeasureField;

        public CurrencyAmountOptType10 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        public string UnitOfMeasureCode {
            get {
                return this.unitOfMeasureCodeField;
            }
            set {
                this.unitOfMeasureCodeField = value;
            }
        }

        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }

        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
    }
}
