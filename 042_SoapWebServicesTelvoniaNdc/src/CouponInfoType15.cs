namespace SoapWebServices.Telvonia.Ndc
{
    using System;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInfoType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInfoType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class CouponInfoType15 {

        private string couponItinSequenceNbrField;
        
        private string couponNumberField;
        
        private string couponReferenceField;
        
        private FareBasisCode15 fareBasisCodeField;
        
        private string couponMediaField;
        
        private CouponEffectiveType15 couponValidField;
        
        private string statusField;
        
        private string involuntaryIndicatorCodeField;
        
        private string settlementAuthCodeField;
        
        private string assocFareBasisField;
        
        private PromotionType15 promoCodeField;
        
        private System.DateTime dateOfServiceField;
        
        private bool dateOfServiceFieldSpecified;
        
        private string serviceQuantityField;
        
        private string serviceReferencesField;
        
        private CurrencyAmountOptType15 valueField;
        
        private CouponInfoTypeSoldAirlineInfo15 soldAirlineInfoField;
        
        private CouponSoldAirlineType15 itemField;
        
        private InConnectionWithInfo15 inConnectionWithInfoField;
        
        private CouponInfoTypePresentInfo15 presentInfoField;
        
        private CouponInfoTypeReasonForIssuance15 reasonForIssuanceField;
        
        private CouponInfoTypeFiledFeeInfo15 filedFeeInfoField;
        
        private CouponInfoTypeProductCharacteristic15 productCharacteristicField;
        
        private CouponInfoTypeAdditionalServicesInfo15 additionalServicesInfoField;
        
        private CouponInfoTypeExcessBaggage15 excessBaggageField;
        
        private string validatingAirlineField;
        
        private string remarkField;
        
        private AddlBaggageInfoType15 addlBaggageInfoField;
        
        private string resAirlineDesigField;
        
        private System.DateTime resDateOfFlightField;
        
        private bool resDateOfFlightFieldSpecified;
        
        private CouponInfoTypeResDesigAirportCityCode15 resDesigAirportCityCodeField;
        
        private CouponInfoTypeResFlightDepartureTime15 resFlightDepartureTimeField;
        
        private CouponInfoTypeResFlightNumber15 resFlightNumberField;
        
        private CouponInfoTypeResOriginAirportCityCode15 resOriginAirportCityCodeField;
        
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
        
        public FareBasisCode15 FareBasisCode {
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
        
        public CouponEffectiveType15 CouponValid {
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
        
        public PromotionType15 PromoCode {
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
        
        public CurrencyAmountOptType15 Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public CouponInfoTypeSoldAirlineInfo15 SoldAirlineInfo {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo15))]
        [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo15))]
        [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo15))]
        public CouponSoldAirlineType15 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public InConnectionWithInfo15 InConnectionWithInfo {
            get {
                return this.inConnectionWithInfoField;
            }
            set {
                this.inConnectionWithInfoField = value;
            }
        }
        
        public CouponInfoTypePresentInfo15 PresentInfo {
            get {
                return this.presentInfoField;
            }
            set {
                this.presentInfoField = value;
            }
        }
        
        public CouponInfoTypeReasonForIssuance15 ReasonForIssuance {
            get {
                return this.reasonForIssuanceField;
            }
            set {
                this.reasonForIssuanceField = value;
            }
        }
        
        public CouponInfoTypeFiledFeeInfo15 FiledFeeInfo {
            get {
                return this.filedFeeInfoField;
            }
            set {
                this.filedFeeInfoField = value;
            }
        }
        
        public CouponInfoTypeProductCharacteristic15 ProductCharacteristic {
            get {
                return this.productCharacteristicField;
            }
            set {
                this.productCharacteristicField = value;
            }
        }
        
        public CouponInfoTypeAdditionalServicesInfo15 AdditionalServicesInfo {
            get {
                return this.additionalServicesInfoField;
            }
            set {
                this.additionalServicesInfoField = value;
            }
        }
        
        public CouponInfoTypeExcessBaggage15 ExcessBaggage {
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
        
        public AddlBaggageInfoType15 AddlBaggageInfo {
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
        
        public CouponInfoTypeResDesigAirportCityCode15 ResDesigAirportCityCode {
            get {
                return this.resDesigAirportCityCodeField;
            }
            set {
                this.resDesigAirportCityCodeField = value;
            }
        }
        
        public CouponInfoTypeResFlightDepartureTime15 ResFlightDepartureTime {
            get {
                return this.resFlightDepartureTimeField;
            }
            set {
                this.resFlightDepartureTimeField = value;
            }
        }
        
        public CouponInfoTypeResFlightNumber15 ResFlightNumber {
            get {
                return this.resFlightNumberField;
            }
            set {
                this.resFlightNumberField = value;
            }
        }
        
        public CouponInfoTypeResOriginAirportCityCode15 ResOriginAirportCityCode {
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
}
