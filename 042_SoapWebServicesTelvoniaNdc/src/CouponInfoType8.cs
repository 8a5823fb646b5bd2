namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInfoType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInfoType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class CouponInfoType8 {
        
        private string couponItinSequenceNbrField;
        
        private string couponNumberField;
        
        private string couponReferenceField;
        
        private FareBasisCode8 fareBasisCodeField;
        
        private string couponMediaField;
        
        private CouponEffectiveType8 couponValidField;
        
        private string statusField;
        
        private string involuntaryIndicatorCodeField;
        
        private string settlementAuthCodeField;
        
        private string assocFareBasisField;
        
        private PromotionType8 promoCodeField;
        
        private System.DateTime dateOfServiceField;
        
        private bool dateOfServiceFieldSpecified;
        
        private string serviceQuantityField;
        
        private string serviceReferencesField;
        
        private CurrencyAmountOptType8 valueField;
        
        private CouponInfoTypeSoldAirlineInfo8 soldAirlineInfoField;
        
        private CouponSoldAirlineType8 itemField;
        
        private InConnectionWithInfo8 inConnectionWithInfoField;
        
        private CouponInfoTypePresentInfo8 presentInfoField;
        
        private CouponInfoTypeReasonForIssuance8 reasonForIssuanceField;
        
        private CouponInfoTypeFiledFeeInfo8 filedFeeInfoField;
        
        private CouponInfoTypeProductCharacteristic8 productCharacteristicField;
        
        private CouponInfoTypeAdditionalServicesInfo8 additionalServicesInfoField;
        
        private CouponInfoTypeExcessBaggage8 excessBaggageField;
        
        private string validatingAirlineField;
        
        private string remarkField;
        
        private AddlBaggageInfoType8 addlBaggageInfoField;
        
        private string resAirlineDesigField;
        
        private System.DateTime resDateOfFlightField;
        
        private bool resDateOfFlightFieldSpecified;
        
        private CouponInfoTypeResDesigAirportCityCode8 resDesigAirportCityCodeField;
        
        private CouponInfoTypeResFlightDepartureTime8 resFlightDepartureTimeField;
        
        private CouponInfoTypeResFlightNumber8 resFlightNumberField;
        
        private CouponInfoTypeResOriginAirportCityCode8 resOriginAirportCityCodeField;
        
        private string resBookDesignField;
        
        private string resStatusCodeField;
        
        private bool consumedAtIssuanceIndField;
        
        private bool consumedAtIssuanceIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponItinSequenceNbr {
            get {
                return this.couponItinSequenceNbrField;
            }
            set {
                this.couponItinSequenceNbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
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
        public FareBasisCode8 FareBasisCode {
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
        public CouponEffectiveType8 CouponValid {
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
        public PromotionType8 PromoCode {
            get {
                return this.promoCodeField;
            }
            set {
                this.promoCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfService {
            get {
                return this.dateOfServiceField;
            }
            set {
                this.dateOfServiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfServiceSpecified {
            get {
                return this.dateOfServiceFieldSpecified;
            }
            set {
                this.dateOfServiceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ServiceQuantity {
            get {
                return this.serviceQuantityField;
            }
            set {
                this.serviceQuantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string ServiceReferences {
            get {
                return this.serviceReferencesField;
            }
            set {
                this.serviceReferencesField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType8 Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeSoldAirlineInfo8 SoldAirlineInfo {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo8))]
        [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo8))]
        [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo8))]
        public CouponSoldAirlineType8 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public InConnectionWithInfo8 InConnectionWithInfo {
            get {
                return this.inConnectionWithInfoField;
            }
            set {
                this.inConnectionWithInfoField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypePresentInfo8 PresentInfo {
            get {
                return this.presentInfoField;
            }
            set {
                this.presentInfoField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeReasonForIssuance8 ReasonForIssuance {
            get {
                return this.reasonForIssuanceField;
            }
            set {
                this.reasonForIssuanceField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeFiledFeeInfo8 FiledFeeInfo {
            get {
                return this.filedFeeInfoField;
            }
            set {
                this.filedFeeInfoField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeProductCharacteristic8 ProductCharacteristic {
            get {
                return this.productCharacteristicField;
            }
            set {
                this.productCharacteristicField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeAdditionalServicesInfo8 AdditionalServicesInfo {
            get {
                return this.additionalServicesInfoField;
            }
            set {
                this.additionalServicesInfoField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeExcessBaggage8 ExcessBaggage {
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
        public AddlBaggageInfoType8 AddlBaggageInfo {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ResDateOfFlight {
            get {
                return this.resDateOfFlightField;
            }
            set {
                this.resDateOfFlightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResDateOfFlightSpecified {
            get {
                return this.resDateOfFlightFieldSpecified;
            }
            set {
                this.resDateOfFlightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeResDesigAirportCityCode8 ResDesigAirportCityCode {
            get {
                return this.resDesigAirportCityCodeField;
            }
            set {
                this.resDesigAirportCityCodeField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeResFlightDepartureTime8 ResFlightDepartureTime {
            get {
                return this.resFlightDepartureTimeField;
            }
            set {
                this.resFlightDepartureTimeField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeResFlightNumber8 ResFlightNumber {
            get {
                return this.resFlightNumberField;
            }
            set {
                this.resFlightNumberField = value;
            }
        }
        
        /// <remarks/>
        public CouponInfoTypeResOriginAirportCityCode8 ResOriginAirportCityCode {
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConsumedAtIssuanceInd {
            get {
                return this.consumedAtIssuanceIndField;
            }
            set {
                this.consumedAtIssuanceIndField = value;
            }
        }
        
        /// <remarks/>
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
