using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponTicketDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class CouponTicketDocType7 {
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateOfIssueSpecified;
    
    public string TicketDocNbr;
    
    public string Type;
    
    public string InConnectionDocNbr;
    
    public long NumberofBooklets;

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DateOfIssue;
    
    public string TimeOfIssue;
    
    public string TicketingLocation;
    
    public string RoutingDomIntCode;
    
    public AirlineID_Type7 FeeOwner;
    
    public AddlBaggageInfoType7 AddlBaggageInfo;
    
    public string Remark;

    [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
    public CouponInfoType7[] CouponInfo;
    
    [System.Xml.Serialization.XmlElementAttribute("PenaltyReferences", DataType="token")]
    public string[] PenaltyReferences;
    
    public CouponTicketDocTypeReportingType4 ReportingType;
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class CouponInfoType7 {
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateOfServiceSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ResDateOfFlightSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ConsumedAtIssuanceIndSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string CouponItinSequenceNbr;
    
    public long CouponNumber;
    
    public string CouponReference;
    
    public FareBasisCode7 FareBasisCode;
    
    public string CouponMedia;
    
    public CouponEffectiveType7 CouponValid;
    
    public string Status;
    
    public string InvoluntaryIndicatorCode;
    
    public string SettlementAuthCode;
    
    public string AssocFareBasis;
    
    public V172_PromotionType7 PromoCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DateOfService;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ServiceQuantity;

    [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", DataType="token")]
    public string[] ServiceReferences;
    
    public CurrencyAmountOptType7 Value;
    
    public CouponInfoTypeSoldAirlineInfo7 SoldAirlineInfo;

    [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo7))]
    [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo7))]
    [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo7))]
    public CouponSoldAirlineType7 Item;
    
    public InConnectionWithInfo7 InConnectionWithInfo;
    
    public CouponInfoTypePresentInfo7 PresentInfo;
    
    public CouponInfoTypeReasonForIssuance7 ReasonForIssuance;
    
    public CouponInfoTypeFiledFeeInfo7 FiledFeeInfo;
    
    public CouponInfoTypeProductCharacteristic7 ProductCharacteristic;
    
    public CouponInfoTypeAdditionalServicesInfo7 AdditionalServicesInfo;
    
    public CouponInfoTypeExcessBaggage7 ExcessBaggage;
    
    public string ValidatingAirline;
    
    public string Remark;
    
    public AddlBaggageInfoType7 AddlBaggageInfo;
    
    public string ResAirlineDesig;

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime ResDateOfFlight;
    
    public CouponInfoTypeResDesigAirportCityCode7 ResDesigAirportCityCode;
    
    public CouponInfoTypeResFlightDepartureTime7 ResFlightDepartureTime;
    
    public CouponInfoTypeResFlightNumber7 ResFlightNumber;
    
    public CouponInfoTypeResOriginAirportCityCode7 ResOriginAirportCityCode;
    
    public string ResBookDesign;
    
    public string ResStatusCode;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool ConsumedAtIssuanceInd;
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponEffectiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponEffectiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class CouponEffectiveType7 {
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;

    [System.Xml.Serialization.XmlElementAttribute("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod7))]
    [System.Xml.Serialization.XmlElementAttribute("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod7))]
    public object Item;
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFare", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class BaseFare7 : BaseFareTransactionType7 {
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaseFareTransactionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareTransactionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class BaseFareTransactionType7 {
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmountTypeSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PurposeSpecified;
    
    public BaseFareTransactionTypeAmount7 Amount;
    
    public FareAmountType8 AmountType;
    
    public CouponPurposeListType7 Purpose;
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFare", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class EquivFare7 : EquivFareTransactionType7 {
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EquivFareTransactionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFareTransactionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class EquivFareTransactionType7 {
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PurposeSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EquivRateSpecified;
    
    public EquivFareTransactionTypeAmount7 Amount;
    
    public CouponPurposeListType7 Purpose;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal EquivRate;
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class FareInfo7 : ET_FareInfoType7 {
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ET_FareInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ET_FareInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class ET_FareInfoType7 {
    
    [System.Xml.Serialization.XmlElementAttribute("Waiver")]
    public ET_FareInfoTypeWaiver7[] Waiver;
    
    [System.Xml.Serialization.XmlElementAttribute("RuleInd")]
    public ET_FareInfoTypeRuleInd7[] RuleInd;
    
    public ET_FareInfoTypeDetail7 Detail;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Total", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class Total7 : TotalFareTransactionType7 {
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TotalFareTransactionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TotalFareTransactionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class TotalFareTransactionType7 {
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmountTypeSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PurposeSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EquivRateSpecified;
    
    public TotalFareTransactionTypeAmount7 Amount;
    
    public FareAmountType8 AmountType;
    
    public CouponPurposeListType7 Purpose;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal EquivRate;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReissueSeqNbr;
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class UnstructuredFareCalcInfo7 : UnstructuredFareCalcType7 {
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "UnstructuredFareCalcType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class UnstructuredFareCalcType7 {

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PurposeSpecified;
    
    public CouponPurposeListType7 Purpose;
    
    public string PricingCode;
    
    public string ReportingCode;
    
    public string Info;
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class Security7 : SecurityType7 {
        }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class SecurityType7 {
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AirlineSpecificCodesSpecified;
    
    public string DutyCode;
    
    public string IATA;
    
    public SecurityTypePseudoCityCode7 PseudoCityCode;
    
    public string LNIATA;
    
    public string ERSP;
    
    public string Department;
    
    public string DepartmentCode;
    
    public SecurityTypeAirlineSpecificCodes4 AirlineSpecificCodes;
        }
}
