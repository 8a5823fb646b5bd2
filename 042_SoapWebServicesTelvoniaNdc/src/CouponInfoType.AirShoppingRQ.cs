using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class CouponInfoType
    {

        private string couponItinSequenceNbrField;

        private string couponNumberField;

        private string couponReferenceField;

        private FareBasisCode fareBasisCodeField;

        private string couponMediaField;

        private CouponEffectiveType couponValidField;

        private string statusField;

        private string involuntaryIndicatorCodeField;

        private string settlementAuthCodeField;

        private string assocFareBasisField;

        private PromotionType promoCodeField;

        private System.DateTime dateOfServiceField;

        private bool dateOfServiceFieldSpecified;

        private string serviceQuantityField;

        private string serviceReferencesField;

        private CurrencyAmountOptType valueField;

        private CouponInfoTypeSoldAirlineInfo soldAirlineInfoField;

        private CouponSoldAirlineType itemField;

        private InConnectionWithInfo inConnectionWithInfoField;

        private CouponInfoTypePresentInfo presentInfoField;

        private CouponInfoTypeReasonForIssuance reasonForIssuanceField;

        private CouponInfoTypeFiledFeeInfo filedFeeInfoField;

        private CouponInfoTypeProductCharacteristic productCharacteristicField;

        private CouponInfoTypeAdditionalServicesInfo additionalServicesInfoField;

        private CouponInfoTypeExcessBaggage excessBaggageField;

        private string validatingAirlineField;

        private string remarkField;

        private AddlBaggageInfoType addlBaggageInfoField;

        private string resAirlineDesigField;

        private System.DateTime resDateOfFlightField;

        private bool resDateOfFlightFieldSpecified;

        private CouponInfoTypeResDesigAirportCityCode resDesigAirportCityCodeField;

        private CouponInfoTypeResFlightDepartureTime resFlightDepartureTimeField;

        private CouponInfoTypeResFlightNumber resFlightNumberField;

        private CouponInfoTypeResOriginAirportCityCode resOriginAirportCityCodeField;

        private string resBookDesignField;

        private string resStatusCodeField;

        private bool consumedAtIssuanceIndField;

        private bool consumedAtIssuanceIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CouponItinSequenceNbr
        {
            get
            {
                return this.couponItinSequenceNbrField;
            }
            set
            {
                this.couponItinSequenceNbrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CouponNumber
        {
            get
            {
                return this.couponNumberField;
            }
            set
            {
                this.couponNumberField = value;
            }
        }

        public string CouponReference
        {
            get
            {
                return this.couponReferenceField;
            }
            set
            {
                this.couponReferenceField = value;
            }
        }

        public FareBasisCode FareBasisCode
        {
            get
            {
                return this.fareBasisCodeField;
            }
            set
            {
                this.fareBasisCodeField = value;
            }
        }

        public string CouponMedia
        {
            get
            {
                return this.couponMediaField;
            }
            set
            {
                this.couponMediaField = value;
            }
        }

        public CouponEffectiveType CouponValid
        {
            get
            {
                return this.couponValidField;
            }
            set
            {
                this.couponValidField = value;
            }
        }

        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public string InvoluntaryIndicatorCode
        {
            get
            {
                return this.involuntaryIndicatorCodeField;
            }
            set
            {
                this.involuntaryIndicatorCodeField = value;
            }
        }

        public string SettlementAuthCode
        {
            get
            {
                return this.settlementAuthCodeField;
            }
            set
            {
                this.settlementAuthCodeField = value;
            }
        }

        public string AssocFareBasis
        {
            get
            {
                return this.assocFareBasisField;
            }
            set
            {
                this.assocFareBasisField = value;
            }
        }

        public PromotionType PromoCode
        {
            get
            {
                return this.promoCodeField;
            }
            set
            {
                this.promoCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfService
        {
            get
            {
                return this.dateOfServiceField;
            }
            set
            {
                this.dateOfServiceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfServiceSpecified
        {
            get
            {
                return this.dateOfServiceFieldSpecified;
            }
            set
            {
                this.dateOfServiceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ServiceQuantity
        {
            get
            {
                return this.serviceQuantityField;
            }
            set
            {
                this.serviceQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string ServiceReferences
        {
            get
            {
                return this.serviceReferencesField;
            }
            set
            {
                this.serviceReferencesField = value;
            }
        }

        public CurrencyAmountOptType Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public CouponInfoTypeSoldAirlineInfo SoldAirlineInfo
        {
            get
            {
                return this.soldAirlineInfoField;
            }
            set
            {
                this.soldAirlineInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo))]
        [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo))]
        [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo))]
        public CouponSoldAirlineType Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        public InConnectionWithInfo InConnectionWithInfo
        {
            get
            {
                return this.inConnectionWithInfoField;
            }
            set
            {
                this.inConnectionWithInfoField = value;
            }
        }

        public CouponInfoTypePresentInfo PresentInfo
        {
            get
            {
                return this.presentInfoField;
            }
            set
            {
                this.presentInfoField = value;
            }
        }

        public CouponInfoTypeReasonForIssuance ReasonForIssuance
        {
            get
            {
                return this.reasonForIssuanceField;
            }
            set
            {
                this.reasonForIssuanceField = value;
            }
        }

        public CouponInfoTypeFiledFeeInfo FiledFeeInfo
        {
            get
            {
                return this.filedFeeInfoField;
            }
            set
            {
                this.filedFeeInfoField = value;
            }
        }

        public CouponInfoTypeProductCharacteristic ProductCharacteristic
        {
            get
            {
                return this.productCharacteristicField;
            }
            set
            {
                this.productCharacteristicField = value;
            }
        }

        public CouponInfoTypeAdditionalServicesInfo AdditionalServicesInfo
        {
            get
            {
                return this.additionalServicesInfoField;
            }
            set
            {
                this.additionalServicesInfoField = value;
            }
        }

        public CouponInfoTypeExcessBaggage ExcessBaggage
        {
            get
            {
                return this.excessBaggageField;
            }
            set
            {
                this.excessBaggageField = value;
            }
        }

        public string ValidatingAirline
        {
            get
            {
                return this.validatingAirlineField;
            }
            set
            {
                this.validatingAirlineField = value;
            }
        }

        public string Remark
        {
            get
            {
                return this.remarkField;
            }
            set
            {
                this.remarkField = value;
            }
        }

        public AddlBaggageInfoType AddlBaggageInfo
        {
            get
            {
                return this.addlBaggageInfoField;
            }
            set
            {
                this.addlBaggageInfoField = value;
            }
        }

        public string ResAirlineDesig
        {
            get
            {
                return this.resAirlineDesigField;
            }
            set
            {
                this.resAirlineDesigField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ResDateOfFlight
        {
            get
            {
                return this.resDateOfFlightField;
            }
            set
            {
                this.resDateOfFlightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResDateOfFlightSpecified
        {
            get
            {
                return this.resDateOfFlightFieldSpecified;
            }
            set
            {
                this.resDateOfFlightFieldSpecified = value;
            }
        }

        public CouponInfoTypeResDesigAirportCityCode ResDesigAirportCityCode
        {
            get
            {
                return this.resDesigAirportCityCodeField;
            }
            set
            {
                this.resDesigAirportCityCodeField = value;
            }
        }

        public CouponInfoTypeResFlightDepartureTime ResFlightDepartureTime
        {
            get
            {
                return this.resFlightDepartureTimeField;
            }
            set
            {
                this.resFlightDepartureTimeField = value;
            }
        }

        public CouponInfoTypeResFlightNumber ResFlightNumber
        {
            get
            {
                return this.resFlightNumberField;
            }
            set
            {
                this.resFlightNumberField = value;
            }
        }

        public CouponInfoTypeResOriginAirportCityCode ResOriginAirportCityCode
        {
            get
            {
                return this.resOriginAirportCityCodeField;
            }
            set
            {
                this.resOriginAirportCityCodeField = value;
            }
        }

        public string ResBookDesign
        {
            get
            {
                return this.resBookDesignField;
            }
            set
            {
                this.resBookDesignField = value;
            }
        }

        public string ResStatusCode
        {
            get
            {
                return this.resStatusCodeField;
            }
            set
            {
                this.resStatusCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConsumedAtIssuanceInd
        {
            get
            {
                return this.consumedAtIssuanceIndField;
            }
            set
            {
                this.consumedAtIssuanceIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumedAtIssuanceIndSpecified
        {
            get
            {
                return this.consumedAtIssuanceIndFieldSpecified;
            }
            set
            {
                this.consumedAtIssuanceIndFieldSpecified = value;
            }
        }
    }
}
