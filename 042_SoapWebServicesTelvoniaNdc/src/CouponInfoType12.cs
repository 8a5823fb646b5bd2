namespace SoapWebServices.Telvonia.Ndc
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInfoType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInfoType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.Serializable()]
    public partial class CouponInfoType12
    {
        
        private string couponItinSequenceNbrField;
        
        private string couponNumberField;
        
        private string couponReferenceField;
        
        private SoapWebServices.Telvonia.Ndc.FareBasisCode12 fareBasisCodeField;
        
        private string couponMediaField;
        
        private SoapWebServices.Telvonia.Ndc.CouponEffectiveType12 couponValidField;
        
        private string statusField;
        
        private string involuntaryIndicatorCodeField;
        
        private string settlementAuthCodeField;
        
        private string assocFareBasisField;
        
        private SoapWebServices.Telvonia.Ndc.PromotionType12 promoCodeField;
        
        private System.DateTime dateOfServiceField;

        private bool dateOfServiceFieldSpecified;
        
        private string serviceQuantityField;
        
        private string serviceReferencesField;
        
        private SoapWebServices.Telvonia.Ndc.CurrencyAmountOptType12 valueField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeSoldAirlineInfo12 soldAirlineInfoField;
        
        private SoapWebServices.Telvonia.Ndc.CouponSoldAirlineType12 itemField;
        
        private SoapWebServices.Telvonia.Ndc.InConnectionWithInfo12 inConnectionWithInfoField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypePresentInfo12 presentInfoField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeReasonForIssuance12 reasonForIssuanceField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeFiledFeeInfo12 filedFeeInfoField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeProductCharacteristic12 productCharacteristicField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeAdditionalServicesInfo12 additionalServicesInfoField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeExcessBaggage12 excessBaggageField;
        
        private string validatingAirlineField;
        
        private string remarkField;
        
        private SoapWebServices.Telvonia.Ndc.AddlBaggageInfoType12 addlBaggageInfoField;
        
        private string resAirlineDesigField;
        
        private System.DateTime resDateOfFlightField;

        private bool resDateOfFlightFieldSpecified;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeResDesigAirportCityCode12 resDesigAirportCityCodeField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeResFlightDepartureTime12 resFlightDepartureTimeField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeResFlightNumber12 resFlightNumberField;
        
        private SoapWebServices.Telvonia.Ndc.CouponInfoTypeResOriginAirportCityCode12 resOriginAirportCityCodeField;
        
        private string resBookDesignField;
        
        private string resStatusCodeField;
        
        private bool consumedAtIssuanceIndField;

        private bool consumedAtIssuanceIndFieldSpecified;

        [XmlElement(DataType="integer")]
        public string CouponItinSequenceNbr
        {
            get {
                return this.couponItinSequenceNbrField;
            }
            set {
                this.couponItinSequenceNbrField = value;
            }
        }
        
        [XmlElement(DataType="integer")]
        public string CouponNumber
        {
            get {
                return this.couponNumberField;
            }
            set {
                this.couponNumberField = value;
            }
        }
        
        public string CouponReference
        {
            get {
                return this.couponReferenceField;
            }
            set {
                this.couponReferenceField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.FareBasisCode12 FareBasisCode
        {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        public string CouponMedia
        {
            get {
                return this.couponMediaField;
            }
            set {
                this.couponMediaField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponEffectiveType12 CouponValid
        {
            get {
                return this.couponValidField;
            }
            set {
                this.couponValidField = value;
            }
        }
        
        public string Status
        {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string InvoluntaryIndicatorCode
        {
            get {
                return this.involuntaryIndicatorCodeField;
            }
            set {
                this.involuntaryIndicatorCodeField = value;
            }
        }
        
        public string SettlementAuthCode
        {
            get {
                return this.settlementAuthCodeField;
            }
            set {
                this.settlementAuthCodeField = value;
            }
        }
        
        public string AssocFareBasis
        {
            get {
                return this.assocFareBasisField;
            }
            set {
                this.assocFareBasisField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.PromotionType12 PromoCode
        {
            get {
                return this.promoCodeField;
            }
            set {
                this.promoCodeField = value;
            }
        }
        
        [XmlElement(DataType="date")]
        public System.DateTime DateOfService
        {
            get {
                return this.dateOfServiceField;
            }
            set {
                this.dateOfServiceField = value;
            }
        }
        
        [XmlIgnore()]
        public bool DateOfServiceSpecified
        {
            get {
                return this.dateOfServiceFieldSpecified;
            }
            set {
                this.dateOfServiceFieldSpecified = value;
            }
        }
        
        [XmlElement(DataType="integer")]
        public string ServiceQuantity
        {
            get {
                return this.serviceQuantityField;
            }
            set {
                this.serviceQuantityField = value;
            }
        }
        
        [XmlElement(DataType="IDREFS")]
        public string ServiceReferences
        {
            get {
                return this.serviceReferencesField;
            }
            set {
                this.serviceReferencesField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CurrencyAmountOptType12 Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeSoldAirlineInfo12 SoldAirlineInfo
        {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }
        
        [XmlElement("CheckedInAirlineInfo", typeof(SoapWebServices.Telvonia.Ndc.CheckedInAirlineInfo12))]
        [XmlElement("CurrentAirlineInfo", typeof(SoapWebServices.Telvonia.Ndc.CurrentAirlineInfo12))]
        [XmlElement("FlownAirlineInfo", typeof(SoapWebServices.Telvonia.Ndc.FlownAirlineInfo12))]
        public SoapWebServices.Telvonia.Ndc.CouponSoldAirlineType12 Item
        {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.InConnectionWithInfo12 InConnectionWithInfo
        {
            get {
                return this.inConnectionWithInfoField;
            }
            set {
                this.inConnectionWithInfoField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypePresentInfo12 PresentInfo
        {
            get {
                return this.presentInfoField;
            }
            set {
                this.presentInfoField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeReasonForIssuance12 ReasonForIssuance
        {
            get {
                return this.reasonForIssuanceField;
            }
            set {
                this.reasonForIssuanceField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeFiledFeeInfo12 FiledFeeInfo
        {
            get {
                return this.filedFeeInfoField;
            }
            set {
                this.filedFeeInfoField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeProductCharacteristic12 ProductCharacteristic
        {
            get {
                return this.productCharacteristicField;
            }
            set {
                this.productCharacteristicField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeAdditionalServicesInfo12 AdditionalServicesInfo
        {
            get {
                return this.additionalServicesInfoField;
            }
            set {
                this.additionalServicesInfoField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeExcessBaggage12 ExcessBaggage
        {
            get {
                return this.excessBaggageField;
            }
            set {
                this.excessBaggageField = value;
            }
        }
        
        public string ValidatingAirline
        {
            get {
                return this.validatingAirlineField;
            }
            set {
                this.validatingAirlineField = value;
            }
        }
        
        public string Remark
        {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.AddlBaggageInfoType12 AddlBaggageInfo
        {
            get {
                return this.addlBaggageInfoField;
            }
            set {
                this.addlBaggageInfoField = value;
            }
        }
        
        public string ResAirlineDesig
        {
            get {
                return this.resAirlineDesigField;
            }
            set {
                this.resAirlineDesigField = value;
            }
        }
        
        [XmlElement(DataType="date")]
        public System.DateTime ResDateOfFlight
        {
            get {
                return this.resDateOfFlightField;
            }
            set {
                this.resDateOfFlightField = value;
            }
        }
        
        [XmlIgnore()]
        public bool ResDateOfFlightSpecified
        {
            get {
                return this.resDateOfFlightFieldSpecified;
            }
            set {
                this.resDateOfFlightFieldSpecified = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeResDesigAirportCityCode12 ResDesigAirportCityCode
        {
            get {
                return this.resDesigAirportCityCodeField;
            }
            set {
                this.resDesigAirportCityCodeField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeResFlightDepartureTime12 ResFlightDepartureTime
        {
            get {
                return this.resFlightDepartureTimeField;
            }
            set {
                this.resFlightDepartureTimeField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeResFlightNumber12 ResFlightNumber
        {
            get {
                return this.resFlightNumberField;
            }
            set {
                this.resFlightNumberField = value;
            }
        }
        
        public SoapWebServices.Telvonia.Ndc.CouponInfoTypeResOriginAirportCityCode12 ResOriginAirportCityCode
        {
            get {
                return this.resOriginAirportCityCodeField;
            }
            set {
                this.resOriginAirportCityCodeField = value;
            }
        }
        
        public string ResBookDesign
        {
            get {
                return this.resBookDesignField;
            }
            set {
                this.resBookDesignField = value;
            }
        }
        
        public string ResStatusCode
        {
            get {
                return this.resStatusCodeField;
            }
            set {
                this.resStatusCodeField = value;
            }
        }
        
        [XmlAttribute()]
        public bool ConsumedAtIssuanceInd
        {
            get {
                return this.consumedAtIssuanceIndField;
            }
            set {
                this.consumedAtIssuanceIndField = value;
            }
        }
        
        [XmlIgnore()]
        public bool ConsumedAtIssuanceIndSpecified
        {
            get {
                return this.consumedAtIssuanceIndFieldSpecified;
            }
            set {
                this.consumedAtIssuanceIndFieldSpecified = value;
            }
        }
    }
}
