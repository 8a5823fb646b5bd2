namespace webservices.amadeus
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddlBaggageInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AddlBaggageInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class AddlBaggageInfoType12
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag12[] AllowableBag;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge12[] BagCharge;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag12[] CarryOnAllowableBag;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag12[] CarryOnChargeableBag;
        /// <remarks/>
        public AddlBaggageInfoTypeCarryOnFree12 CarryOnFree;
        /// <remarks/>
        public AddlBaggageInfoTypeCheckedFree12 CheckedFree;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag12[] CheckedChargeableBag;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxFreeBagDim;
    }
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class AddlBaggageInfoTypeBagCharge12
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute]
        public string Type;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute]
        public string Amount;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute]
        public string CurrencyCode;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class AddlBaggageInfoTypeCarryOnAllowableBag12
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute]
        public string DeterminingCarrierCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute]
        public string Type;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string Number;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class AddlBaggageInfoTypeCarryOnChargeableBag12
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCarryOnChargeableBagEmbargo12[] Embargo;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Type;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Amount;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string CurrencyCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string MaxBagDim;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string MaxBagWght;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class AddlBaggageInfoTypeCheckedChargeableBag12
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCheckedChargeableBagEmbargo12[] Embargo;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Type;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string Amount;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string CurrencyCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string MaxBagDim;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string MaxBagWght;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CurrentAirlineInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class CurrentAirlineInfo12 : CouponSoldAirlineType12
    {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlownAirlineInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class FlownAirlineInfo12 : CouponSoldAirlineType12
    {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("InConnectionWithInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class InConnectionWithInfo12 : InConnectionWithType20
    {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InConnectionWithType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("InConnectionWithType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class InConnectionWithType20
    {
        /// <remarks/>
        public string InConnectionDocNbr;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InConnectonCpnNbr;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AssociateInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssociateIndSpecified;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IssuingAirlineInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class IssuingAirlineInfo12 : AirlineIssuanceType12
    {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineIssuanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineIssuanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class AirlineIssuanceType12
    {
        /// <remarks/>
        public string AirlineName;
        /// <remarks/>
        public string Place;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class OriginalIssueInfo12 : OriginalIssueType15
    {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class OriginalIssueType15
    {
        /// <remarks/>
        public string IssuingAgentID;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
        /// <remarks/>
        public string LocationCode;
        /// <remarks/>
        public string TicketDocumentNbr;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PricingInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class PricingInfo12 : PricingInfoType13
    {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PricingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class PricingInfoType13
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        /// <remarks/>
        public string Time;
        /// <remarks/>
        public string LocationCode;
        /// <remarks/>
        public CountryCode12 CountryCode;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class TicketDocument12 : CouponTicketDocType12
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PresentCreditCardInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentCreditCardIndSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PenaltyRestrictionInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenaltyRestrictionIndSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonCommissionableInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonCommissionableIndSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonInterlineableInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonInterlineableIndSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonReissuableNonExchangInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonReissuableNonExchangIndSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonRefundableInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonRefundableIndSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxOnEMD_Ind;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxOnEMD_IndSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExchTicketNbrInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExchTicketNbrIndSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryDocInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryDocIndSpecified;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponTicketDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponTicketDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class CouponTicketDocType12
    {
        /// <remarks/>
        public string TicketDocNbr;
        /// <remarks/>
        public string Type;
        /// <remarks/>
        public string InConnectionDocNbr;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberofBooklets;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
        /// <remarks/>
        public string TimeOfIssue;
        /// <remarks/>
        public string TicketingLocation;
        /// <remarks/>
        public string RoutingDomIntCode;
        /// <remarks/>
        public AirlineID_Type12 FeeOwner;
        /// <remarks/>
        public AddlBaggageInfoType12 AddlBaggageInfo;
        /// <remarks/>
        public string Remark;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType12[] CouponInfo;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PenaltyReferences", DataType="token")]
        public string[] PenaltyReferences;
        /// <remarks/>
        public CouponTicketDocTypeReportingType7 ReportingType;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class CouponInfoType12
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponItinSequenceNbr;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber;
        /// <remarks/>
        public string CouponReference;
        /// <remarks/>
        public FareBasisCode12 FareBasisCode;
        /// <remarks/>
        public string CouponMedia;
        /// <remarks/>
        public CouponEffectiveType12 CouponValid;
        /// <remarks/>
        public string Status;
        /// <remarks/>
        public string InvoluntaryIndicatorCode;
        /// <remarks/>
        public string SettlementAuthCode;
        /// <remarks/>
        public string AssocFareBasis;
        /// <remarks/>
        public V172_PromotionType12 PromoCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfService;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfServiceSpecified;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ServiceQuantity;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", DataType="token")]
        public string[] ServiceReferences;
        /// <remarks/>
        public CurrencyAmountOptType12 Value;
        /// <remarks/>
        public CouponInfoTypeSoldAirlineInfo12 SoldAirlineInfo;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo12))]
        [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo12))]
        [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo12))]
        public CouponSoldAirlineType12 Item;
        /// <remarks/>
        public InConnectionWithInfo12 InConnectionWithInfo;
        /// <remarks/>
        public CouponInfoTypePresentInfo12 PresentInfo;
        /// <remarks/>
        public CouponInfoTypeReasonForIssuance12 ReasonForIssuance;
        /// <remarks/>
        public CouponInfoTypeFiledFeeInfo12 FiledFeeInfo;
        /// <remarks/>
        public CouponInfoTypeProductCharacteristic12 ProductCharacteristic;
        /// <remarks/>
        public CouponInfoTypeAdditionalServicesInfo12 AdditionalServicesInfo;
        /// <remarks/>
        public CouponInfoTypeExcessBaggage12 ExcessBaggage;
        /// <remarks/>
        public string ValidatingAirline;
        /// <remarks/>
        public string Remark;
        /// <remarks/>
        public AddlBaggageInfoType12 AddlBaggageInfo;
        /// <remarks/>
        public string ResAirlineDesig;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ResDateOfFlight;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResDateOfFlightSpecified;
        /// <remarks/>
        public CouponInfoTypeResDesigAirportCityCode12 ResDesigAirportCityCode;
        /// <remarks/>
        public CouponInfoTypeResFlightDepartureTime12 ResFlightDepartureTime;
        /// <remarks/>
        public CouponInfoTypeResFlightNumber12 ResFlightNumber;
        /// <remarks/>
        public CouponInfoTypeResOriginAirportCityCode12 ResOriginAirportCityCode;
        /// <remarks/>
        public string ResBookDesign;
        /// <remarks/>
        public string ResStatusCode;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConsumedAtIssuanceInd;
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConsumedAtIssuanceIndSpecified;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponEffectiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponEffectiveType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class CouponEffectiveType12
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod12))]
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod12))]
        public object Item;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
