using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

#pragma warning disable CS1591

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(TypeName = "CouponInfoType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CouponInfoType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoType2
    {
        private string couponItinSequenceNbrField;
        private string couponNumberField;
        private string couponReferenceField;
        private FareBasisCode2 fareBasisCodeField;
        private string couponMediaField;
        private CouponEffectiveType2 couponValidField;
        private string statusField;
        private string involuntaryIndicatorCodeField;
        private string settlementAuthCodeField;
        private string assocFareBasisField;
        private PromotionType2 promoCodeField;
        private System.DateTime dateOfServiceField;
        
        private bool dateOfServiceFieldSpecified;

        private string serviceQuantityField;
        private string serviceReferencesField;
        private CurrencyAmountOptType2 valueField;
        private CouponInfoTypeSoldAirlineInfo2 soldAirlineInfoField;
        private CouponSoldAirlineType2 itemField;
        private InConnectionWithInfo2 inConnectionWithInfoField;
        private CouponInfoTypePresentInfo2 presentInfoField;
        private CouponInfoTypeReasonForIssuance2 reasonForIssuanceField;
        private CouponInfoTypeFiledFeeInfo2 filedFeeInfoField;
        private CouponInfoTypeProductCharacteristic2 productCharacteristicField;
        private CouponInfoTypeAdditionalServicesInfo2 additionalServicesInfoField;
        private CouponInfoTypeExcessBaggage2 excessBaggageField;
        private string validatingAirlineField;
        private string remarkField;
        private AddlBaggageInfoType2 addlBaggageInfoField;
        private string resAirlineDesigField;
        private System.DateTime resDateOfFlightField;
        
        private bool resDateOfFlightFieldSpecified;

        private CouponInfoTypeResDesigAirportCityCode2 resDesigAirportCityCodeField;
        private CouponInfoTypeResFlightDepartureTime2 resFlightDepartureTimeField;
        private CouponInfoTypeResFlightNumber2 resFlightNumberField;
        private CouponInfoTypeResOriginAirportCityCode2 resOriginAirportCityCodeField;
        private string resBookDesignField;
        private string resStatusCodeField;
        private bool consumedAtIssuanceIndField;
        
        private bool consumedAtIssuanceIndFieldSpecified;

        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string CouponItinSequenceNbr {
            get {
                return this.couponItinSequenceNbrField;
            }
            set {
                this.couponItinSequenceNbrField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string CouponNumber {
            get {
                return this.couponNumberField;
            }
            set {
                this.couponNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CouponReference {
            get {
                return this.couponReferenceField;
            }
            set {
                this.couponReferenceField = value;
            }
        }
        
        /// <remarks/>
        public FareBasisCode2 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CouponMedia {
            get {
                return this.couponMediaField;
            }
            set {
                this.couponMediaField = value;
            }
        }
        
        /// <remarks/>
        public CouponEffectiveType2 CouponValid {
            get {
                return this.couponValidField;
            }
            set {
                this.couponValidField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string InvoluntaryIndicatorCode {
            get {
                return this.involuntaryIndicatorCodeField;
            }
            set {
                this.involuntaryIndicatorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string SettlementAuthCode {
            get {
                return this.settlementAuthCodeField;
            }
            set {
                this.settlementAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AssocFareBasis {
            get {
                return this.assocFareBasisField;
            }
            set {
                this.assocFareBasisField = value;
            }
        }
        
        /// <remarks/>
        public PromotionType2 PromoCode {
            get {
                return this.promoCodeField;
            }
            set {
                this.promoCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType = "date")]
        public System.DateTime DateOfService {
            get {
                return this.dateOfServiceField;
            }
            set {
                this.dateOfServiceField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool DateOfServiceSpecified {
            get {
                return this.dateOfServiceFieldSpecified;
            }
            set {
                this.dateOfServiceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string ServiceQuantity {
            get {
                return this.serviceQuantityField;
            }
            set {
                this.serviceQuantityField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType = "IDREFS")]
        public string ServiceReferences {
            get {
                return this.serviceReferencesField;
            }
            set {
                this.serviceReferencesField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType2 Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeSoldAirlineInfo2 SoldAirlineInfo {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo2))]
        [XmlElement("CurrentAirlineInfo", typeof(CurrentAirlineInfo2))]
        [XmlElement("FlownAirlineInfo", typeof(FlownAirlineInfo2))]
        public CouponSoldAirlineType2 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public InConnectionWithInfo2 InConnectionWithInfo {
            get {
                return this.inConnectionWithInfoField;
            }
            set {
                this.inConnectionWithInfoField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypePresentInfo2 PresentInfo {
            get {
                return this.presentInfoField;
            }
            set {
                this.presentInfoField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeReasonForIssuance2 ReasonForIssuance {
            get {
                return this.reasonForIssuanceField;
            }
            set {
                this.reasonForIssuanceField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeFiledFeeInfo2 FiledFeeInfo {
            get {
                return this.filedFeeInfoField;
            }
            set {
                this.filedFeeInfoField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeProductCharacteristic2 ProductCharacteristic {
            get {
                return this.productCharacteristicField;
            }
            set {
                this.productCharacteristicField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeAdditionalServicesInfo2 AdditionalServicesInfo {
            get {
                return this.additionalServicesInfoField;
            }
            set {
                this.additionalServicesInfoField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeExcessBaggage2 ExcessBaggage {
            get {
                return this.excessBaggageField;
            }
            set {
                this.excessBaggageField = value;
            }
        }
        
        /// <remarks/>
        public string ValidatingAirline {
            get {
                return this.validatingAirlineField;
            }
            set {
                this.validatingAirlineField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public AddlBaggageInfoType2 AddlBaggageInfo {
            get {
                return this.addlBaggageInfoField;
            }
            set {
                this.addlBaggageInfoField = value;
            }
        }
        
        /// <remarks/>
        public string ResAirlineDesig {
            get {
                return this.resAirlineDesigField;
            }
            set {
                this.resAirlineDesigField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType = "date")]
        public System.DateTime ResDateOfFlight {
            get {
                return this.resDateOfFlightField;
            }
            set {
                this.resDateOfFlightField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool ResDateOfFlightSpecified {
            get {
                return this.resDateOfFlightFieldSpecified;
            }
            set {
                this.resDateOfFlightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeResDesigAirportCityCode2 ResDesigAirportCityCode {
            get {
                return this.resDesigAirportCityCodeField;
            }
            set {
                this.resDesigAirportCityCodeField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeResFlightDepartureTime2 ResFlightDepartureTime {
            get {
                return this.resFlightDepartureTimeField;
            }
            set {
                this.resFlightDepartureTimeField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeResFlightNumber2 ResFlightNumber {
            get {
                return this.resFlightNumberField;
            }
            set {
                this.resFlightNumberField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeResOriginAirportCityCode2 ResOriginAirportCityCode {
            get {
                return this.resOriginAirportCityCodeField;
            }
            set {
                this.resOriginAirportCityCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ResBookDesign {
            get {
                return this.resBookDesignField;
            }
            set {
                this.resBookDesignField = value;
            }
        }
        
        /// <remarks/>
        public string ResStatusCode {
            get {
                return this.resStatusCodeField;
            }
            set {
                this.resStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public bool ConsumedAtIssuanceInd {
            get {
                return this.consumedAtIssuanceIndField;
            }
            set {
                this.consumedAtIssuanceIndField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool ConsumedAtIssuanceIndSpecified {
            get {
                return this.consumedAtIssuanceIndFieldSpecified;
            }
            set {
                this.consumedAtIssuanceIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(TypeName = "CouponEffectiveType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CouponEffectiveType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponEffectiveType2
    {
        private object itemField;

        private string refsField;

        /// <remarks/>
        [XmlElement("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod2))]
        [XmlElement("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod2))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponEffectiveTypeEffectiveDatePeriod2 : DatePeriodRepType2 {

        private string durationField;

        /// <remarks/>
        [XmlElement(DataType = "duration")]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponEffectiveTypeEffectiveDateTimePeriod2 : DateTimePeriodRepType2 {

        private string durationField;

        /// <remarks/>
        [XmlElement(DataType = "duration")]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeSoldAirlineInfo2 : CouponSoldAirlineType2 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("FlownAirlineInfo", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class FlownAirlineInfo2 : CouponSoldAirlineType2 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("InConnectionWithInfo", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class InConnectionWithInfo2 : InConnectionWithType2 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(TypeName = "InConnectionWithType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("InConnectionWithType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class InConnectionWithType2 {
        
        private string inConnectionDocNbrField;
        
        private string inConnectonCpnNbrField;
        
        private bool associateIndField;

        private bool associateIndFieldSpecified;

        /// <remarks/>
        public string InConnectionDocNbr {
            get {
                return this.inConnectionDocNbrField;
            }
            set {
                this.inConnectionDocNbrField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType = "integer")]
        public string InConnectonCpnNbr {
            get {
                return this.inConnectonCpnNbrField;
            }
            set {
                this.inConnectonCpnNbrField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public bool AssociateInd {
            get {
                return this.associateIndField;
            }
            set {
                this.associateIndField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool AssociateIndSpecified {
            get {
                return this.associateIndFieldSpecified;
            }
            set {
                this.associateIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypePresentInfo2 {
        
        private string toField;
        
        private string atField;

        /// <remarks/>
        [XmlAttribute()]
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public string At {
            get {
                return this.atField;
            }
            set {
                this.atField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeReasonForIssuance2 {
        
        private string rFICField;
        
        private string codeField;

        private string descriptionField;

        /// <remarks/>
        public string RFIC {
            get {
                return this.rFICField;
            }
            set {
                this.rFICField = value;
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
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeFiledFeeInfo2 {
        
        private CurrencyAmountOptType2 amountField;
        
        private decimal bSR_RateField;
        
        private bool bSR_RateFieldSpecified;

        /// <remarks/>
        public CurrencyAmountOptType2 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public decimal BSR_Rate {
            get {
                return this.bSR_RateField;
            }
            set {
                this.bSR_RateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool BSR_RateSpecified {
            get {
                return this.bSR_RateFieldSpecified;
            }
            set {
                this.bSR_RateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeProductCharacteristic2 {
        
        private string typeField;

        private string descriptionField;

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
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeAdditionalServicesInfo2 {
        
        private string groupField;
        
        private string subGroupField;
        
        private CodesetType2 rFISC_DefinedTypeField;

        private string serviceTypeField;

        /// <remarks/>
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        public string SubGroup {
            get {
                return this.subGroupField;
            }
            set {
                this.subGroupField = value;
            }
        }
        
        /// <remarks/>
        public CodesetType2 RFISC_DefinedType {
            get {
                return this.rFISC_DefinedTypeField;
            }
            set {
                this.rFISC_DefinedTypeField = value;
            }
        }

        /// <remarks/>
        public string ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeExcessBaggage2 {
        
        private CurrencyAmountOptType2 amountField;
        
        private string unitOfMeasureCodeField;
        
        private decimal quantityField;
        
        private bool quantityFieldSpecified;

        private string unitOfMeasureField;

        /// <remarks/>
        public CurrencyAmountOptType2 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public string UnitOfMeasureCode {
            get {
                return this.unitOfMeasureCodeField;
            }
            set {
                this.unitOfMeasureCodeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool QuantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeResDesigAirportCityCode2 {
        
        private string valueField;

        /// <remarks/>
        [XmlText()]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeResFlightDepartureTime2 {
        
        private string valueField;

        /// <remarks/>
        [XmlText()]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeResFlightNumber2 {
        
        private string valueField;

        /// <remarks/>
        [XmlText()]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponInfoTypeResOriginAirportCityCode2 {
        
        private string valueField;

        /// <remarks/>
        [XmlText()]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(TypeName = "CouponOrderKeyType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CouponOrderKeyType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponOrderKeyType2 {
        
        private OrderID2 orderIDField;
        
        private OrderItemID2 orderItemIDField;
        
        private OfferItemID2 offerItemIDField;
        
        private ServiceID2[] serviceIDField;
        
        private BookingReference2 bookingReferenceField;

        private ShoppingResponseID2 shoppingResponseIDField;

        /// <remarks/>
        public OrderID2 OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemID2 OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        /// <remarks/>
        public OfferItemID2 OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
        
        /// <remarks/>
        [XmlElement("ServiceID")]
        public ServiceID2[] ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        /// <remarks/>
        public BookingReference2 BookingReference {
            get {
                return this.bookingReferenceField;
            }
            set {
                this.bookingReferenceField = value;
            }
        }
        
        /// <remarks/>
        public ShoppingResponseID2 ShoppingResponseID {
            get {
                return this.shoppingResponseIDField;
            }
            set {
                this.shoppingResponseIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("ShoppingResponseID", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class ShoppingResponseID2 : ShoppingResponseID_Type2 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(TypeName = "ShoppingResponseID_Type", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("ShoppingResponseID_Type", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class ShoppingResponseID_Type2 {
        
        private string ownerField;
        
        private ShoppingResponseID_TypeResponseID2 responseIDField;

        private string refsField;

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
        public ShoppingResponseID_TypeResponseID2 ResponseID {
            get {
                return this.responseIDField;
            }
            set {
                this.responseIDField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class ShoppingResponseID_TypeResponseID2 {
        
        private string refsField;

        private string valueField;

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        /// <remarks/>
        [XmlText()]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(TypeName = "CouponAgentType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CouponAgentType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponAgentType2 {
        private string typeField;

        private CouponAgentTypeID2 idField;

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
        public CouponAgentTypeID2 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public partial class CouponAgentTypeID2 {
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string nameField;

        private string valueField;

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

#pragma warning restore CS1591
