namespace SoapWebServices.Telvonia.Ndc;

using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInfoType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[System.Xml.Serialization.XmlRootAttribute("CouponInfoType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public partial class CouponInfoType1 {
    
    private string couponItinSequenceNbrField;
    
    private string couponNumberField;
    
    private string couponReferenceField;
    
    private FareBasisCode1 fareBasisCodeField;
    
    private string couponMediaField;
    
    private CouponEffectiveType1 couponValidField;
    
    private string statusField;
    
    private string involuntaryIndicatorCodeField;
    
    private string settlementAuthCodeField;
    
    private string assocFareBasisField;
    
    private PromotionType1 promoCodeField;
    
    private System.DateTime dateOfServiceField;
    
    private bool dateOfServiceFieldSpecified;
    
    private string serviceQuantityField;
    
    private string serviceReferencesField;
    
    private CurrencyAmountOptType1 valueField;
    
    private CouponInfoTypeSoldAirlineInfo1 soldAirlineInfoField;
    
    private CouponSoldAirlineType1 itemField;
    
    private InConnectionWithInfo1 inConnectionWithInfoField;
    
    private CouponInfoTypePresentInfo1 presentInfoField;
    
    private CouponInfoTypeReasonForIssuance1 reasonForIssuanceField;
    
    private CouponInfoTypeFiledFeeInfo1 filedFeeInfoField;
    
    private CouponInfoTypeProductCharacteristic1 productCharacteristicField;
    
    private CouponInfoTypeAdditionalServicesInfo1 additionalServicesInfoField;
    
    private CouponInfoTypeExcessBaggage1 excessBaggageField;
    
    private string validatingAirlineField;
    
    private string remarkField;
    
    private AddlBaggageInfoType1 addlBaggageInfoField;
    
    private string resAirlineDesigField;
    
    private System.DateTime resDateOfFlightField;
    
    private bool resDateOfFlightFieldSpecified;
    
    private CouponInfoTypeResDesigAirportCityCode1 resDesigAirportCityCodeField;
    
    private CouponInfoTypeResFlightDepartureTime1 resFlightDepartureTimeField;
    
    private CouponInfoTypeResFlightNumber1 resFlightNumberField;
    
    private CouponInfoTypeResOriginAirportCityCode1 resOriginAirportCityCodeField;
    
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
    
    public FareBasisCode1 FareBasisCode {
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
    
    public CouponEffectiveType1 CouponValid {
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
    
    public PromotionType1 PromoCode {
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
    
    public CurrencyAmountOptType1 Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
    
    public CouponInfoTypeSoldAirlineInfo1 SoldAirlineInfo {
        get {
            return this.soldAirlineInfoField;
        }
        set {
            this.soldAirlineInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo1))]
    [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo1))]
    [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo1))]
    public CouponSoldAirlineType1 Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    public InConnectionWithInfo1 InConnectionWithInfo {
        get {
            return this.inConnectionWithInfoField;
        }
        set {
            this.inConnectionWithInfoField = value;
        }
    }
    
    public CouponInfoTypePresentInfo1 PresentInfo {
        get {
            return this.presentInfoField;
        }
        set {
            this.presentInfoField = value;
        }
    }
    
    public CouponInfoTypeReasonForIssuance1 ReasonForIssuance {
        get {
            return this.reasonForIssuanceField;
        }
        set {
            this.reasonForIssuanceField = value;
        }
    }
    
    public CouponInfoTypeFiledFeeInfo1 FiledFeeInfo {
        get {
            return this.filedFeeInfoField;
        }
        set {
            this.filedFeeInfoField = value;
        }
    }
    
    public CouponInfoTypeProductCharacteristic1 ProductCharacteristic {
        get {
            return this.productCharacteristicField;
        }
        set {
            this.productCharacteristicField = value;
        }
    }
    
    public CouponInfoTypeAdditionalServicesInfo1 AdditionalServicesInfo {
        get {
            return this.additionalServicesInfoField;
        }
        set {
            this.additionalServicesInfoField = value;
        }
    }
    
    public CouponInfoTypeExcessBaggage1 ExcessBaggage {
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
    
    public AddlBaggageInfoType1 AddlBaggageInfo {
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
    
    public CouponInfoTypeResDesigAirportCityCode1 ResDesigAirportCityCode {
        get {
            return this.resDesigAirportCityCodeField;
        }
        set {
            this.resDesigAirportCityCodeField = value;
        }
    }
    
    public CouponInfoTypeResFlightDepartureTime1 ResFlightDepartureTime {
        get {
            return this.resFlightDepartureTimeField;
        }
        set {
            this.resFlightDepartureTimeField = value;
        }
    }
    
    public CouponInfoTypeResFlightNumber1 ResFlightNumber {
        get {
            return this.resFlightNumberField;
        }
        set {
            this.resFlightNumberField = value;
        }
    }
    
    public CouponInfoTypeResOriginAirportCityCode1 ResOriginAirportCityCode {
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
