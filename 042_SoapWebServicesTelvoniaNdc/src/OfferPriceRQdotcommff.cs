namespace SoapWebServices.Telvonia.Ndc {

        [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocumentType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("TicketDocumentType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class TicketDocumentType6 {
            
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

        [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingInfoType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("PricingInfoType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class PricingInfoType5 {
            
            private System.DateTime dateField;

            private bool dateFieldSpecified;

            private string timeField;

            private string locationCodeField;

            private CountryCode5 countryCodeField;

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

            public CountryCode5 CountryCode {
                get {
                    return this.countryCodeField;
                }
                set {
                    this.countryCodeField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class OriginalIssueType5 {
            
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

        [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponTicketDocType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponTicketDocType5 {
            
            private string ticketDocNbrField;

            private string typeField;

            private string inConnectionDocNbrField;

            private string numberofBookletsField;

            private System.DateTime dateOfIssueField;

            private bool dateOfIssueFieldSpecified;

            private string timeOfIssueField;

            private string ticketingLocationField;

            private string routingDomIntCodeField;

            private AirlineID_Type5 feeOwnerField;

            private AddlBaggageInfoType5 addlBaggageInfoField;

            private string remarkField;

            private CouponInfoType5[] couponInfoField;

            private string penaltyReferencesField;

            private CouponTicketDocTypeReportingType5 reportingTypeField;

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

            public AirlineID_Type5 FeeOwner {
                get {
                    return this.feeOwnerField;
                }
                set {
                    this.feeOwnerField = value;
                }
            }

            public AddlBaggageInfoType5 AddlBaggageInfo {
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
            public CouponInfoType5[] CouponInfo {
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

            public CouponTicketDocTypeReportingType5 ReportingType {
                get {
                    return this.reportingTypeField;
                }
                set {
                    this.reportingTypeField = value;
                }
            }
        }

        [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInfoType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("CouponInfoType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponInfoType5 {
            
            private string couponItinSequenceNbrField;

            private string couponNumberField;

            private string couponReferenceField;

            private FareBasisCode5 fareBasisCodeField;

            private string couponMediaField;

            private CouponEffectiveType5 couponValidField;

            private string statusField;

            private string involuntaryIndicatorCodeField;

            private string settlementAuthCodeField;

            private string assocFareBasisField;

            private PromotionType5 promoCodeField;

            private System.DateTime dateOfServiceField;

            private bool dateOfServiceFieldSpecified;

            private string serviceQuantityField;

            private string serviceReferencesField;

            private CurrencyAmountOptType5 valueField;

            private CouponInfoTypeSoldAirlineInfo5 soldAirlineInfoField;

            private CouponSoldAirlineType5 itemField;

            private InConnectionWithInfo5 inConnectionWithInfoField;

            private CouponInfoTypePresentInfo5 presentInfoField;

            private CouponInfoTypeReasonForIssuance5 reasonForIssuanceField;

            private CouponInfoTypeFiledFeeInfo5 filedFeeInfoField;

            private CouponInfoTypeProductCharacteristic5 productCharacteristicField;

            private CouponInfoTypeAdditionalServicesInfo5 additionalServicesInfoField;

            private CouponInfoTypeExcessBaggage5 excessBaggageField;

            private string validatingAirlineField;

            private string remarkField;

            private AddlBaggageInfoType5 addlBaggageInfoField;

            private string resAirlineDesigField;

            private System.DateTime resDateOfFlightField;

            private bool resDateOfFlightFieldSpecified;

            private CouponInfoTypeResDesigAirportCityCode5 resDesigAirportCityCodeField;

            private CouponInfoTypeResFlightDepartureTime5 resFlightDepartureTimeField;

            private CouponInfoTypeResFlightNumber5 resFlightNumberField;

            private CouponInfoTypeResOriginAirportCityCode5 resOriginAirportCityCodeField;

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

            public FareBasisCode5 FareBasisCode {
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

            public CouponEffectiveType5 CouponValid {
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

            public PromotionType5 PromoCode {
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

            public CurrencyAmountOptType5 Value {
                get {
                    return this.valueField;
                }
                set {
                    this.valueField = value;
                }
            }

            public CouponInfoTypeSoldAirlineInfo5 SoldAirlineInfo {
                get {
                    return this.soldAirlineInfoField;
                }
                set {
                    this.soldAirlineInfoField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo5))]
            [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo5))]
            [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo5))]
            public CouponSoldAirlineType5 Item {
                get {
                    return this.itemField;
                }
                set {
                    this.itemField = value;
                }
            }

            public InConnectionWithInfo5 InConnectionWithInfo {
                get {
                    return this.inConnectionWithInfoField;
                }
                set {
                    this.inConnectionWithInfoField = value;
                }
            }

            public CouponInfoTypePresentInfo5 PresentInfo {
                get {
                    return this.presentInfoField;
                }
                set {
                    this.presentInfoField = value;
                }
            }

            public CouponInfoTypeReasonForIssuance5 ReasonForIssuance {
                get {
                    return this.reasonForIssuanceField;
                }
                set {
                    this.reasonForIssuanceField = value;
                }
            }

            public CouponInfoTypeFiledFeeInfo5 FiledFeeInfo {
                get {
                    return this.filedFeeInfoField;
                }
                set {
                    this.filedFeeInfoField = value;
                }
            }

            public CouponInfoTypeProductCharacteristic5 ProductCharacteristic {
                get {
                    return this.productCharacteristicField;
                }
                set {
                    this.productCharacteristicField = value;
                }
            }

            public CouponInfoTypeAdditionalServicesInfo5 AdditionalServicesInfo {
                get {
                    return this.additionalServicesInfoField;
                }
                set {
                    this.additionalServicesInfoField = value;
                }
            }

            public CouponInfoTypeExcessBaggage5 ExcessBaggage {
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

            public AddlBaggageInfoType5 AddlBaggageInfo {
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

            public CouponInfoTypeResDesigAirportCityCode5 ResDesigAirportCityCode {
                get {
                    return this.resDesigAirportCityCodeField;
                }
                set {
                    this.resDesigAirportCityCodeField = value;
                }
            }

            public CouponInfoTypeResFlightDepartureTime5 ResFlightDepartureTime {
                get {
                    return this.resFlightDepartureTimeField;
                }
                set {
                    this.resFlightDepartureTimeField = value;
                }
            }

            public CouponInfoTypeResFlightNumber5 ResFlightNumber {
                get {
                    return this.resFlightNumberField;
                }
                set {
                    this.resFlightNumberField = value;
                }
            }

            public CouponInfoTypeResOriginAirportCityCode5 ResOriginAirportCityCode {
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

        [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponEffectiveType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("CouponEffectiveType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponEffectiveType5 {
            
            private object itemField;

            private string refsField;

            [System.Xml.Serialization.XmlElementAttribute("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod5))]
            [System.Xml.Serialization.XmlElementAttribute("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod5))]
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

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponEffectiveTypeEffectiveDatePeriod5  : DatePeriodRepType5 {
            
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

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponEffectiveTypeEffectiveDateTimePeriod5  : DateTimePeriodRepType5 {
            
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

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponInfoTypeSoldAirlineInfo5  : CouponSoldAirlineType5 {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("FlownAirlineInfo", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class FlownAirlineInfo5  : CouponSoldAirlineType5 {
        }
        
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("InConnectionWithInfo", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class InConnectionWithInfo5  : InConnectionWithType5 {
        }

        [System.Xml.Serialization.XmlTypeAttribute(TypeName="InConnectionWithType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.Xml.Serialization.XmlRootAttribute("InConnectionWithType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class InConnectionWithType5 {
            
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

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponInfoTypePresentInfo5 {
            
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

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponInfoTypeReasonForIssuance5 {
            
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

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponInfoTypeFiledFeeInfo5 {
            
            private CurrencyAmountOptType5 amountField;

            private decimal bSR_RateField;

            private bool bSR_RateFieldSpecified;

            public CurrencyAmountOptType5 Amount {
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

        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.Serializable()]
        public class CouponInfoTypeProductCharacteristic5 {
            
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
}
