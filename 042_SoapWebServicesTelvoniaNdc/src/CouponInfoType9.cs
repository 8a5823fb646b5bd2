using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc {
    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( TypeName = "CouponInfoType" , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    [XmlRootAttribute ( "CouponInfoType" , Namespace = "http://eltatra.com/flx/OrderViewRS" , IsNullable = true )]
    public partial class CouponInfoType9 {
        private string couponItinSequenceNbrField;

        private string couponNumberField;

        private string couponReferenceField;

        private FareBasisCode9 fareBasisCodeField;

        private string couponMediaField;

        private CouponEffectiveType9 couponValidField;

        private string statusField;

        private string involuntaryIndicatorCodeField;

        private string settlementAuthCodeField;

        private string assocFareBasisField;

        private PromotionType9 promoCodeField;

        private System.DateTime dateOfServiceField;

        private bool dateOfServiceFieldSpecified;

        private string serviceQuantityField;

        private string serviceReferencesField;

        private CurrencyAmountOptType9 valueField;

        private CouponInfoTypeSoldAirlineInfo9 soldAirlineInfoField;

        private CouponSoldAirlineType9 itemField;

        private InConnectionWithInfo9 inConnectionWithInfoField;

        private CouponInfoTypePresentInfo9 presentInfoField;

        private CouponInfoTypeReasonForIssuance9 reasonForIssuanceField;

        private CouponInfoTypeFiledFeeInfo9 filedFeeInfoField;

        private CouponInfoTypeProductCharacteristic9 productCharacteristicField;

        private CouponInfoTypeAdditionalServicesInfo9 additionalServicesInfoField;

        private CouponInfoTypeExcessBaggage9 excessBaggageField;

        private string validatingAirlineField;

        private string remarkField;

        private AddlBaggageInfoType9 addlBaggageInfoField;

        private string resAirlineDesigField;

        private System.DateTime resDateOfFlightField;

        private bool resDateOfFlightFieldSpecified;

        private CouponInfoTypeResDesigAirportCityCode9 resDesigAirportCityCodeField;

        private CouponInfoTypeResFlightDepartureTime9 resFlightDepartureTimeField;

        private CouponInfoTypeResFlightNumber9 resFlightNumberField;

        private CouponInfoTypeResOriginAirportCityCode9 resOriginAirportCityCodeField;

        private string resBookDesignField;

        private string resStatusCodeField;

        private bool consumedAtIssuanceIndField;

        private bool consumedAtIssuanceIndFieldSpecified;

        [XmlElementAttribute ( DataType = "integer" )]
        public string CouponItinSequenceNbr {
            get {
                return this.couponItinSequenceNbrField;
            }
            set {
                this.couponItinSequenceNbrField = value;
            }
        }

        [XmlElementAttribute ( DataType = "integer" )]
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

        public FareBasisCode9 FareBasisCode {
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

        public CouponEffectiveType9 CouponValid {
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

        public PromotionType9 PromoCode {
            get {
                return this.promoCodeField;
            }
            set {
                this.promoCodeField = value;
            }
        }

        [XmlElementAttribute ( DataType = "date" )]
        public System.DateTime DateOfService {
            get {
                return this.dateOfServiceField;
            }
            set {
                this.dateOfServiceField = value;
            }
        }

        [XmlIgnoreAttribute]
        public bool DateOfServiceSpecified {
            get {
                return this.dateOfServiceFieldSpecified;
            }
            set {
                this.dateOfServiceFieldSpecified = value;
            }
        }

        [XmlElementAttribute ( DataType = "integer" )]
        public string ServiceQuantity {
            get {
                return this.serviceQuantityField;
            }
            set {
                this.serviceQuantityField = value;
            }
        }

        [XmlElementAttribute ( DataType = "IDREFS" )]
        public string ServiceReferences {
            get {
                return this.serviceReferencesField;
            }
            set {
                this.serviceReferencesField = value;
            }
        }

        public CurrencyAmountOptType9 Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public CouponInfoTypeSoldAirlineInfo9 SoldAirlineInfo {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }

        [XmlElementAttribute ( "CheckedInAirlineInfo" , typeof(CheckedInAirlineInfo9) )]
        [XmlElementAttribute ( "CurrentAirlineInfo" , typeof(CurrentAirlineInfo9) )]
        [XmlElementAttribute ( "FlownAirlineInfo" , typeof(FlownAirlineInfo9) )]
        public CouponSoldAirlineType9 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public InConnectionWithInfo9 InConnectionWithInfo {
            get {
                return this.inConnectionWithInfoField;
            }
            set {
                this.inConnectionWithInfoField = value;
            }
        }

        public CouponInfoTypePresentInfo9 PresentInfo {
            get {
                return this.presentInfoField;
            }
            set {
                this.presentInfoField = value;
            }
        }

        public CouponInfoTypeReasonForIssuance9 ReasonForIssuance {
            get {
                return this.reasonForIssuanceField;
            }
            set {
                this.reasonForIssuanceField = value;
            }
        }

        public CouponInfoTypeFiledFeeInfo9 FiledFeeInfo {
            get {
                return this.filedFeeInfoField;
            }
            set {
                this.filedFeeInfoField = value;
            }
        }

        public CouponInfoTypeProductCharacteristic9 ProductCharacteristic {
            get {
                return this.productCharacteristicField;
            }
            set {
                this.productCharacteristicField = value;
            }
        }

        public CouponInfoTypeAdditionalServicesInfo9 AdditionalServicesInfo {
            get {
                return this.additionalServicesInfoField;
            }
            set {
                this.additionalServicesInfoField = value;
            }
        }

        public CouponInfoTypeExcessBaggage9 ExcessBaggage {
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

        public AddlBaggageInfoType9 AddlBaggageInfo {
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

        [XmlElementAttribute ( DataType = "date" )]
        public System.DateTime ResDateOfFlight {
            get {
                return this.resDateOfFlightField;
            }
            set {
                this.resDateOfFlightField = value;
            }
        }

        [XmlIgnoreAttribute]
        public bool ResDateOfFlightSpecified {
            get {
                return this.resDateOfFlightFieldSpecified;
            }
            set {
                this.resDateOfFlightFieldSpecified = value;
            }
        }

        public CouponInfoTypeResDesigAirportCityCode9 ResDesigAirportCityCode {
            get {
                return this.resDesigAirportCityCodeField;
            }
            set {
                this.resDesigAirportCityCodeField = value;
            }
        }

        public CouponInfoTypeResFlightDepartureTime9 ResFlightDepartureTime {
            get {
                return this.resFlightDepartureTimeField;
            }
            set {
                this.resFlightDepartureTimeField = value;
            }
        }

        public CouponInfoTypeResFlightNumber9 ResFlightNumber {
            get {
                return this.resFlightNumberField;
            }
            set {
                this.resFlightNumberField = value;
            }
        }

        public CouponInfoTypeResOriginAirportCityCode9 ResOriginAirportCityCode {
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

        [XmlAttributeAttribute ( )]
        public bool ConsumedAtIssuanceInd {
            get {
                return this.consumedAtIssuanceIndField;
            }
            set {
                this.consumedAtIssuanceIndField = value;
            }
        }

        [XmlIgnoreAttribute]
        public bool ConsumedAtIssuanceIndSpecified {
            get {
                return this.consumedAtIssuanceIndFieldSpecified;
            }
            set {
                this.consumedAtIssuanceIndFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( TypeName = "CouponEffectiveType" , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    [XmlRootAttribute ( "CouponEffectiveType" , Namespace = "http://eltatra.com/flx/OrderViewRS" , IsNullable = true )]
    public partial class CouponEffectiveType9 {
        private object itemField;

        private string refsField;

        [XmlElementAttribute ( "EffectiveDatePeriod" , typeof(CouponEffectiveTypeEffectiveDatePeriod9) )]
        [XmlElementAttribute ( "EffectiveDateTimePeriod" , typeof(CouponEffectiveTypeEffectiveDateTimePeriod9) )]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [XmlAttributeAttribute ( DataType = "IDREFS" )]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponEffectiveTypeEffectiveDatePeriod9 : DatePeriodRepType9 {
        private string durationField;

        [XmlElementAttribute ( DataType = "duration" )]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponEffectiveTypeEffectiveDateTimePeriod9 : DateTimePeriodRepType9 {
        private string durationField;

        [XmlElementAttribute ( DataType = "duration" )]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeSoldAirlineInfo9 : CouponSoldAirlineType9 {
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    [XmlRootAttribute ( "FlownAirlineInfo" , Namespace = "http://eltatra.com/flx/OrderViewRS" , IsNullable = false )]
    public partial class FlownAirlineInfo9 : CouponSoldAirlineType9 {
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    [XmlRootAttribute ( "InConnectionWithInfo" , Namespace = "http://eltatra.com/flx/OrderViewRS" , IsNullable = false )]
    public partial class InConnectionWithInfo9 : InConnectionWithType9 {
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( TypeName = "InConnectionWithType" , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    [XmlRootAttribute ( "InConnectionWithType" , Namespace = "http://eltatra.com/flx/OrderViewRS" , IsNullable = true )]
    public partial class InConnectionWithType9 {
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

        [XmlElementAttribute ( DataType = "integer" )]
        public string InConnectonCpnNbr {
            get {
                return this.inConnectonCpnNbrField;
            }
            set {
                this.inConnectonCpnNbrField = value;
            }
        }

        [XmlAttributeAttribute ( )]
        public bool AssociateInd {
            get {
                return this.associateIndField;
            }
            set {
                this.associateIndField = value;
            }
        }

        [XmlIgnoreAttribute]
        public bool AssociateIndSpecified {
            get {
                return this.associateIndFieldSpecified;
            }
            set {
                this.associateIndFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypePresentInfo9 {
        private string toField;

        private string atField;

        [XmlAttributeAttribute ( )]
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }

        [XmlAttributeAttribute ( )]
        public string At {
            get {
                return this.atField;
            }
            set {
                this.atField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeReasonForIssuance9 {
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

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeFiledFeeInfo9 {
        private CurrencyAmountOptType9 amountField;

        private decimal bSR_RateField;

        private bool bSR_RateFieldSpecified;

        public CurrencyAmountOptType9 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        [XmlAttributeAttribute ( )]
        public decimal BSR_Rate {
            get {
                return this.bSR_RateField;
            }
            set {
                this.bSR_RateField = value;
            }
        }

        [XmlIgnoreAttribute]
        public bool BSR_RateSpecified {
            get {
                return this.bSR_RateFieldSpecified;
            }
            set {
                this.bSR_RateFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeProductCharacteristic9 {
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

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeAdditionalServicesInfo9 {
        private string groupField;

        private string subGroupField;

        private CodesetType9 rFISC_DefinedTypeField;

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

        public CodesetType9 RFISC_DefinedType {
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

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeExcessBaggage9 {
        private CurrencyAmountOptType9 amountField;

        private string unitOfMeasureCodeField;

        private decimal quantityField;

        private bool quantityFieldSpecified;

        private string unitOfMeasureField;

        public CurrencyAmountOptType9 Amount {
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

        [XmlIgnoreAttribute]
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

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeResDesigAirportCityCode9 {
        private string valueField;

        [XmlTextAttribute ( )]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeResFlightDepartureTime9 {
        private string valueField;

        [XmlTextAttribute ( )]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeResFlightNumber9 {
        private string valueField;

        [XmlTextAttribute ( )]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class CouponInfoTypeResOriginAirportCityCode9 {
        private string valueField;

        [XmlTextAttribute ( )]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( TypeName = "CouponOrderKeyType" , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    [XmlRootAttribute ( "CouponOrderKeyType" , Namespace = "http://eltatra.com/flx/OrderViewRS" , IsNullable = true )]
    public partial class CouponOrderKeyType9 {
        private OrderID9 orderIDField;

        private OrderItemID9 orderItemIDField;

        private OfferItemID9 offerItemIDField;

        private ServiceID9[] serviceIDField;

        private BookingReference9 bookingReferenceField;

        private ShoppingResponseID9 shoppingResponseIDField;

        public OrderID9 OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }

        public OrderItemID9 OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }

        public OfferItemID9 OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }

        [XmlElementAttribute ( "ServiceID" )]
        public ServiceID9[] ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }

        public BookingReference9 BookingReference {
            get {
                return this.bookingReferenceField;
            }
            set {
                this.bookingReferenceField = value;
            }
        }

        public ShoppingResponseID9 ShoppingResponseID {
            get {
                return this.shoppingResponseIDField;
            }
            set {
                this.shoppingResponseIDField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    [XmlRootAttribute ( "BookingReference" , Namespace = "http://eltatra.com/flx/OrderViewRS" , IsNullable = false )]
    public partial class BookingReference9 : BookingReferenceType9 {
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( TypeName = "BookingReferenceType" , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    [XmlRootAttribute ( "BookingReferenceType" , Namespace = "http://eltatra.com/flx/OrderViewRS" , IsNullable = true )]
    public partial class BookingReferenceType9 : IBookingReferenceType {
        private string typeField;

        private string idField;

        private object itemField;

        private string refsField;

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [XmlElementAttribute ( "AirlineID" , typeof(BookingReferenceTypeAirlineID9) )]
        [XmlElementAttribute ( "OtherID" , typeof(BookingReferenceTypeOtherID9) )]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [XmlAttributeAttribute ( DataType = "IDREFS" )]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class BookingReferenceTypeAirlineID9 : AirlineID_Type9 , IBookingReferenceTypeAirlineID, IAirlineID_Type {
        private string nameField;

        [XmlAttributeAttribute ( )]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    public partial class BookingReferenceTypeOtherID9 : IBookingReferenceTypeOtherID {
        private string refsField;

        private string objectMetaReferencesField;

        private string nameField;

        private string valueField;

        [XmlAttributeAttribute ( DataType = "IDREFS" )]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute ( DataType = "IDREFS" )]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }

        [XmlAttributeAttribute ( )]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [XmlTextAttribute ( )]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute ( "wsdl4core" , "1.0.0.0" )]
    [SerializableAttribute]
    [DebuggerStepThroughAttribute]
    [DesignerCategoryAttribute ( "code" )]
    [XmlTypeAttribute ( AnonymousType = true , Namespace = "http://eltatra.com/flx/OrderViewRS" )]
    [XmlRootAttribute ( "ShoppingResponseID" , Namespace = "http://eltatra.com/flx/OrderViewRS" , IsNullable = false )]
    public partial class ShoppingResponseID9 : ShoppingResponseID_Type9 {
    }
}
