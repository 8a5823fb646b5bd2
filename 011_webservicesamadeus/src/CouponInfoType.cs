using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CouponInfoType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponItinSequenceNbr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber;
        
        public string CouponReference;
        
        public FareBasisCode FareBasisCode;
        
        public string CouponMedia;
        
        public CouponEffectiveType CouponValid;
        
        public string Status;
        
        public string InvoluntaryIndicatorCode;
        
        public string SettlementAuthCode;
        
        public string AssocFareBasis;
        
        public V172_PromotionType PromoCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfService;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfServiceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ServiceQuantity;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", DataType="token")]
        public string[] ServiceReferences;
        
        public CurrencyAmountOptType Value;
        
        public CouponInfoTypeSoldAirlineInfo SoldAirlineInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo))]
        [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo))]
        [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo))]
        public CouponSoldAirlineType Item;
        
        public InConnectionWithInfo InConnectionWithInfo;
        
        public CouponInfoTypePresentInfo PresentInfo;
        
        public CouponInfoTypeReasonForIssuance ReasonForIssuance;
        
        public CouponInfoTypeFiledFeeInfo FiledFeeInfo;
        
        public CouponInfoTypeProductCharacteristic ProductCharacteristic;
        
        public CouponInfoTypeAdditionalServicesInfo AdditionalServicesInfo;
        
        public CouponInfoTypeExcessBaggage ExcessBaggage;
        
        public string ValidatingAirline;
        
        public string Remark;
        
        public AddlBaggageInfoType AddlBaggageInfo;
        
        public string ResAirlineDesig;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ResDateOfFlight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResDateOfFlightSpecified;
        
        public CouponInfoTypeResDesigAirportCityCode ResDesigAirportCityCode;
        
        public CouponInfoTypeResFlightDepartureTime ResFlightDepartureTime;
        
        public CouponInfoTypeResFlightNumber ResFlightNumber;
        
        public CouponInfoTypeResOriginAirportCityCode ResOriginAirportCityCode;
        
        public string ResBookDesign;
        
        public string ResStatusCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConsumedAtIssuanceInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumedAtIssuanceIndSpecified;
    }
}
