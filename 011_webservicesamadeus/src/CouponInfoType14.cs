using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(TypeName="CouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("CouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class CouponInfoType14
    {
        [XmlElementAttribute(DataType="integer")]
        public string CouponItinSequenceNbr;
        [XmlElementAttribute(DataType="integer")]
        public string CouponNumber;
        public string CouponReference;
        public FareBasisCode14 FareBasisCode;
        public string CouponMedia;
        public CouponEffectiveType14 CouponValid;
        public string Status;
        public string InvoluntaryIndicatorCode;
        public string SettlementAuthCode;
        public string AssocFareBasis;
        public V172_PromotionType14 PromoCode;
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfService;
        [XmlIgnore()]
        public bool DateOfServiceSpecified;
        [XmlElementAttribute(DataType="integer")]
        public string ServiceQuantity;
        [XmlElementAttribute("ServiceReferences", DataType="token")]
        public string[] ServiceReferences;
        public CurrencyAmountOptType14 Value;
        public CouponInfoTypeSoldAirlineInfo14 SoldAirlineInfo;
        [XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo14))]
        [XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo14))]
        [XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo14))]
        public CouponSoldAirlineType14 Item;
        public InConnectionWithInfo14 InConnectionWithInfo;
        public CouponInfoTypePresentInfo14 PresentInfo;
        public CouponInfoTypeReasonForIssuance14 ReasonForIssuance;
        public CouponInfoTypeFiledFeeInfo14 FiledFeeInfo;
        public CouponInfoTypeProductCharacteristic14 ProductCharacteristic;
        public CouponInfoTypeAdditionalServicesInfo14 AdditionalServicesInfo;
        public CouponInfoTypeExcessBaggage14 ExcessBaggage;
        public string ValidatingAirline;
        public string Remark;
        public AddlBaggageInfoType14 AddlBaggageInfo;
        public string ResAirlineDesig;
        [XmlElementAttribute(DataType="date")]
        public System.DateTime ResDateOfFlight;
        [XmlIgnore()]
        public bool ResDateOfFlightSpecified;
        public CouponInfoTypeResDesigAirportCityCode14 ResDesigAirportCityCode;
        public CouponInfoTypeResFlightDepartureTime14 ResFlightDepartureTime;
        public CouponInfoTypeResFlightNumber14 ResFlightNumber;
        public CouponInfoTypeResOriginAirportCityCode14 ResOriginAirportCityCode;
        public string ResBookDesign;
        public string ResStatusCode;
        [XmlAttribute()]
        public bool ConsumedAtIssuanceInd;
        [XmlIgnore()]
        public bool ConsumedAtIssuanceIndSpecified;
    }
}
