namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponTicketDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class CouponTicketDocType10 {
        /// <remarks/>
        public string TicketDocNbr;

        /// <remarks/>
        public string Type;

        /// <remarks/>
        public string InConnectionDocNbr;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NumberofBooklets;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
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
        public AirlineID_Type10 FeeOwner;

        /// <remarks/>
        public AddlBaggageInfoType10 AddlBaggageInfo;

        /// <remarks/>
        public string Remark;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType10[] CouponInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PenaltyReferences", DataType = "token")]
        public string[] PenaltyReferences;

        /// <remarks/>
        public CouponTicketDocTypeReportingType1 ReportingType;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class CouponInfoType10 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CouponItinSequenceNbr;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CouponNumber;

        /// <remarks/>
        public string CouponReference;

        /// <remarks/>
        public FareBasisCode10 FareBasisCode;

        /// <remarks/>
        public string CouponMedia;

        /// <remarks/>
        public CouponEffectiveType10 CouponValid;

        /// <remarks/>
        public string Status;

        /// <remarks/>
        public string InvoluntaryIndicatorCode;

        /// <remarks/>
        public string SettlementAuthCode;

        /// <remarks/>
        public string AssocFareBasis;

        /// <remarks/>
        public V172_PromotionType10 PromoCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfService;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfServiceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ServiceQuantity;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", DataType = "token")]
        public string[] ServiceReferences;

        /// <remarks/>
        public CurrencyAmountOptType10 Value;

        /// <remarks/>
        public CouponInfoTypeSoldAirlineInfo10 SoldAirlineInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedInAirlineInfo", typeof(CheckedInAirlineInfo10))]
        [System.Xml.Serialization.XmlElementAttribute("CurrentAirlineInfo", typeof(CurrentAirlineInfo10))]
        [System.Xml.Serialization.XmlElementAttribute("FlownAirlineInfo", typeof(FlownAirlineInfo10))]
        public CouponSoldAirlineType10 Item;

        /// <remarks/>
        public InConnectionWithInfo10 InConnectionWithInfo;

        /// <remarks/>
        public CouponInfoTypePresentInfo10 PresentInfo;

        /// <remarks/>
        public CouponInfoTypeReasonForIssuance10 ReasonForIssuance;

        /// <remarks/>
        public CouponInfoTypeFiledFeeInfo10 FiledFeeInfo;

        /// <remarks/>
        public CouponInfoTypeProductCharacteristic10 ProductCharacteristic;

        /// <remarks/>
        public CouponInfoTypeAdditionalServicesInfo10 AdditionalServicesInfo;

        /// <remarks/>
        public CouponInfoTypeExcessBaggage10 ExcessBaggage;

        /// <remarks/>
        public string ValidatingAirline;

        /// <remarks/>
        public string Remark;

        /// <remarks/>
        public AddlBaggageInfoType10 AddlBaggageInfo;

        /// <remarks/>
        public string ResAirlineDesig;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ResDateOfFlight;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResDateOfFlightSpecified;

        /// <remarks/>
        public CouponInfoTypeResDesigAirportCityCode10 ResDesigAirportCityCode;

        /// <remarks/>
        public CouponInfoTypeResFlightDepartureTime10 ResFlightDepartureTime;

        /// <remarks/>
        public CouponInfoTypeResFlightNumber10 ResFlightNumber;

        /// <remarks/>
        public CouponInfoTypeResOriginAirportCityCode10 ResOriginAirportCityCode;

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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponEffectiveType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class CouponEffectiveType10 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod10))]
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod10))]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFare", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class BaseFare10 : BaseFareTransactionType10 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaseFareTransactionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class BaseFareTransactionType10 {
        /// <remarks/>
        public BaseFareTransactionTypeAmount10 Amount;

        /// <remarks/>
        public FareAmountType11 AmountType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountTypeSpecified;

        /// <remarks/>
        public CouponPurposeListType10 Purpose;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFare", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class EquivFare10 : EquivFareTransactionType10 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EquivFareTransactionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class EquivFareTransactionType10 {
        /// <remarks/>
        public EquivFareTransactionTypeAmount10 Amount;

        /// <remarks/>
        public CouponPurposeListType10 Purpose;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EquivRate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRateSpecified;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FareInfo", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class FareInfo10 : ET_FareInfoType10 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ET_FareInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class ET_FareInfoType10 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Waiver")]
        public ET_FareInfoTypeWaiver10[] Waiver;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RuleInd")]
        public ET_FareInfoTypeRuleInd10[] RuleInd;

        /// <remarks/>
        public ET_FareInfoTypeDetail10 Detail;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Total", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class Total10 : TotalFareTransactionType10 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TotalFareTransactionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class TotalFareTransactionType10 {
        /// <remarks/>
        public TotalFareTransactionTypeAmount10 Amount;

        /// <remarks/>
        public FareAmountType11 AmountType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountTypeSpecified;

        /// <remarks/>
        public CouponPurposeListType10 Purpose;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EquivRate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReissueSeqNbr;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcInfo", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class UnstructuredFareCalcInfo10 : UnstructuredFareCalcType10 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "UnstructuredFareCalcType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class UnstructuredFareCalcType10 {
        /// <remarks/>
        public CouponPurposeListType10 Purpose;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;

        /// <remarks/>
        public string PricingCode;

        /// <remarks/>
        public string ReportingCode;

        /// <remarks/>
        public string Info;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class Security10 : SecurityType10 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class SecurityType10 {
        /// <remarks/>
        public string DutyCode;

        /// <remarks/>
        public string IATA;

        /// <remarks/>
        public SecurityTypePseudoCityCode10 PseudoCityCode;

        /// <remarks/>
        public string LNIATA;

        /// <remarks/>
        public string ERSP;

        /// <remarks/>
        public string Department;

        /// <remarks/>
        public string DepartmentCode;

        /// <remarks/>
        public SecurityTypeAirlineSpecificCodes1 AirlineSpecificCodes;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineSpecificCodesSpecified;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityDeparture", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class AirportCityDeparture10 : FltDepartQualifiedQueryType20 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FltDepartQualifiedQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FltDepartQualifiedQueryType20 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LocationCode")]
        public FltDepartQualifiedQueryTypeLocationCode10[] LocationCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Date;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;

        /// <remarks/>
        public string Time;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadDatePeriod", typeof(LeadDatePeriod10), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LeadTimePeriod", typeof(LeadTimePeriod10), IsNullable = false)]
        public object[] LeadPricing;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FltDepartQualifiedQueryTypeLocationCode10 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string Area;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType10 UOM;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LeadDatePeriod", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class LeadDatePeriod10 : LeadDatePeriodType10 {
    }
}
