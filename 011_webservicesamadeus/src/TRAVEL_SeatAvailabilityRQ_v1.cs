using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class CarrierFeeInfoTypeFee11 {
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        [XmlElementAttribute("FeeAmount")]
        public CarrierFeeInfoTypeFeeFeeAmount11[] FeeAmount;
        
        /// <remarks/>
        public CarrierFeeInfoTypeFeeTaxes11 Taxes;
        
        /// <remarks/>
        public PaymentForm11 PaymentForm;
        
        /// <remarks/>
        public CarrierFeeInfoTypeFeeFareComponent11 FareComponent;
        
        /// <remarks/>
        public CarrierFeeInfoTypeFeeAirlineID11 AirlineID;
        
        /// <remarks/>
        public string FareClassCode;
        
        /// <remarks/>
        public string ReportingCode;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("AddlReferenceID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class AddlReferenceID11 : AdditionalReferenceType11 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AdditionalReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("AdditionalReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class AdditionalReferenceType11 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public string ID;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("AgentID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class AgentID11 : CouponAgentType11 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CouponAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("CouponAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class CouponAgentType11 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public CouponAgentTypeID11 ID;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class CouponAgentTypeID11 {
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("CheckedInAirlineInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class CheckedInAirlineInfo11 : CouponSoldAirlineType11 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CouponSoldAirlineType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("CouponSoldAirlineType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class CouponSoldAirlineType11 {
        
        /// <remarks/>
        public CouponSoldAirlineTypeDepartureDateTime11 DepartureDateTime;
        
        /// <remarks/>
        public CouponSoldAirlineTypeArrivalDateTime11 ArrivalDateTime;
        
        /// <remarks/>
        public CouponSoldAirlineTypeStops11 Stops;
        
        /// <remarks/>
        public string InfoSource;
        
        /// <remarks/>
        public string TourOperatorFlightID;
        
        /// <remarks/>
        public Departure11 Departure;
        
        /// <remarks/>
        public Arrival11 Arrival;
        
        /// <remarks/>
        public CouponSoldAirlineTypeOperatingCarrier11 OperatingCarrier;
        
        /// <remarks/>
        public MarketingCarrierFlightType11 MarketingCarrier;
        
        /// <remarks/>
        [XmlElementAttribute("Equipment")]
        public Equipment11[] Equipment;
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public string SeatNumber;
        
        /// <remarks/>
        public AddlBaggageInfoType11 TicketedBaggageAllowance;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MetadataToken;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AddlBaggageInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("AddlBaggageInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class AddlBaggageInfoType11 {
        
        /// <remarks/>
        [XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag11[] AllowableBag;
        
        /// <remarks/>
        [XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge11[] BagCharge;
        
        /// <remarks/>
        [XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag11[] CarryOnAllowableBag;
        
        /// <remarks/>
        [XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag11[] CarryOnChargeableBag;
        
        /// <remarks/>
        public AddlBaggageInfoTypeCarryOnFree11 CarryOnFree;
        
        /// <remarks/>
        public AddlBaggageInfoTypeCheckedFree11 CheckedFree;
        
        /// <remarks/>
        [XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag11[] CheckedChargeableBag;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MaxFreeBagDim;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class AddlBaggageInfoTypeBagCharge11 {
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Amount;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CurrencyCode;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class AddlBaggageInfoTypeCarryOnAllowableBag11 {
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string DeterminingCarrierCode;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string Number;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class AddlBaggageInfoTypeCarryOnChargeableBag11 {
        
        /// <remarks/>
        [XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCarryOnChargeableBagEmbargo11[] Embargo;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Amount;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CurrencyCode;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MaxBagDim;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MaxBagWght;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class AddlBaggageInfoTypeCheckedChargeableBag11 {
        
        /// <remarks/>
        [XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCheckedChargeableBagEmbargo11[] Embargo;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Amount;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CurrencyCode;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MaxBagDim;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MaxBagWght;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("CurrentAirlineInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class CurrentAirlineInfo11 : CouponSoldAirlineType11 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("FlownAirlineInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class FlownAirlineInfo11 : CouponSoldAirlineType11 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("InConnectionWithInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class InConnectionWithInfo11 : InConnectionWithType19 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="InConnectionWithType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("InConnectionWithType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class InConnectionWithType19 {
        
        /// <remarks/>
        public string InConnectionDocNbr;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string InConnectonCpnNbr;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool AssociateInd;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AssociateIndSpecified;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("IssuingAirlineInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class IssuingAirlineInfo11 : AirlineIssuanceType11 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AirlineIssuanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("AirlineIssuanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class AirlineIssuanceType11 {
        
        /// <remarks/>
        public string AirlineName;
        
        /// <remarks/>
        public string Place;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("OriginalIssueInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class OriginalIssueInfo11 : OriginalIssueType14 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("OriginalIssueType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OriginalIssueType14 {
        
        /// <remarks/>
        public string IssuingAgentID;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
        
        /// <remarks/>
        public string LocationCode;
        
        /// <remarks/>
        public string TicketDocumentNbr;
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("PricingInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
    public partial class PricingInfo11 : PricingInfoType12 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="PricingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("PricingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PricingInfoType12 {
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        public string LocationCode;
        
        /// <remarks/>
        public CountryCode11 CountryCode;
    }
}
