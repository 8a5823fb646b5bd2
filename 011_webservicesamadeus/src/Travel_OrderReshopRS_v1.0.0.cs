namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class PaxJourneyType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxJourneyID;
        public MeasureType8 DistanceMeasure;
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration;
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
        public SettlementInfoType5 SettlementInfo;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SettlementInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SettlementInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class SettlementInfoType5 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MethodCode;
        public AmountType9 SettlementAmount;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class PaxType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxID;
        public string PTC;
        public MeasureType8 AgeMeasure;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        public string ResidenceCountryCode;
        public string CitizenshipCountryCode;
        public string ProfileID_Text;
        public bool ProfileConsentInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoRefID;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;
        [System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
        public IdentityDocType6[] IdentityDoc;
        public IndividualType7 Individual;
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType6[] LoyaltyProgramAccount;
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType6[] Remark;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class IdentityDocType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdentityDocNumber;
        public string IdentityDocTypeCode;
        public string IssuingCountryCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TitleName;
        public string CitizenshipCountryCode;
        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType="token")]
        public string[] GivenName;
        public string ResidenceCountryCode;
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType="token")]
        public string[] MiddleName;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Surname;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SuffixName;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        public string BirthplaceText;
        public GenderCodeType7 GenderCode;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpiryDate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified;
        [System.Xml.Serialization.XmlElementAttribute("Individual")]
        public IndividualType7[] Individual;
        [System.Xml.Serialization.XmlElementAttribute("Visa")]
        public VisaType6[] Visa;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class VisaType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VisaNumber;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VisaTypeCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DurationOfStay;
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EnterBeforeDate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterBeforeDateSpecified;
        public decimal EntryQty;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryQtySpecified;
        public CountryType7 Country;
        [System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
        public CountrySubDivisionType7[] CountrySubDivision;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class CountryType7 {
        public string CountryCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountrySubDivisionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountrySubDivisionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class CountrySubDivisionType7 {
        public string CountrySubDivisionCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountrySubDivisionName;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class LoyaltyProgramAccountType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramName;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccountNumber;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SignInID;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TierCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TierName;
        public string TierPriorityText;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProviderName;
        public AllianceType6 Alliance;
        public CarrierType7 Carrier;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AllianceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class AllianceType6 {
        public string AllianceCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class CarrierType7 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode;
        public bool DuplicateDesigInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        public AllianceType6 Alliance;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RemarkType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class RemarkType6 {
        public string RemarkText;
        public bool DisplayInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified;
        public System.DateTime CreationDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class PaxSegmentType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxSegmentID;
        public bool ARNK_Ind;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARNK_IndSpecified;
        public bool TicketlessInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified;
        public bool SecureFlightInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightIndSpecified;
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration;
        public string SegmentTypeCode;
        public CabinTypeType6 CabinType;
        public TransportDepType6 Dep;
        public TransportArrivalType6 Arrival;
        public DatedMarketingSegmentType6 MarketingCarrierInfo;
        public DatedOperatingSegmentType6 OperatingCarrierInfo;
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
        public DatedOperatingLegType6[] DatedOperatingLeg;
        public SettlementInfoType5 SettlementInfo;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class CabinTypeType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeName;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class TransportDepType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BoardingGateID;
        public string IATA_LocationCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;
        public System.DateTime AircraftScheduledDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AircraftScheduledDateTimeSpecified;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class TransportArrivalType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BoardingGateID;
        public string IATA_LocationCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;
        public System.DateTime AircraftScheduledDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AircraftScheduledDateTimeSpecified;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class DatedMarketingSegmentType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierDesigCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        public string MarketingCarrierFlightNumberText;
        public string OperationalSuffixText;
        public string RBD_Code;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class DatedOperatingSegmentType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierDesigCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        public string OperatingCarrierFlightNumberText;
        public string RBD_Code;
        public string OperationalSuffixText;
        public DisclosureType5 Disclosure;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class DatedOperatingLegType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingLegID;
        public CarrierAircraftTypeType6 CarrierAircraftType;
        public bool ChangeofGaugeInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeIndSpecified;
        public MeasureType8 DistanceMeasure;
        public TransportDepType6 Dep;
        public TransportArrivalType6 Arrival;
        public IATA_AircraftTypeType6 IATA_AircraftType;
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string OnGroundTime;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class CarrierAircraftTypeType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeName;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class IATA_AircraftTypeType6 {
        public string IATA_AircraftTypeCode;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class PriceClassType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassID;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Code;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareBasisCode;
        public string FareBasisAppText;
        public string DisplayOrderText;
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType6[] Desc;
        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinTypeType6[] CabinType;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class SeatProfileType6 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeatProfileID;
        public MeasureType8 SeatWidthMeasure;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CharacteristicCode;
        public MeasureType8 SeatPitchMeasure;
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType6[] Desc;
        [System.Xml.Serialization.XmlElementAttribute("SeatKeywords")]
        public SeatKeywordsType1[] SeatKeywords;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatKeywordsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatKeywordsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class SeatKeywordsType1 {
        public string KeywordText;
        [System.Xml.Serialization.XmlElementAttribute("KeywordValueText")]
        public string[] KeywordValueText;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class ServiceDefinitionType5 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionID;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceCode;
        public string ReasonForIssuanceCode;
        public string ReasonForIssuanceSubCode;
        public System.DateTime DepositTimeLimitDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepositTimeLimitDateTimeSpecified;
        public System.DateTime NamingTimeLimitDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamingTimeLimitDateTimeSpecified;
        public System.DateTime PaymentTimeLimitDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTimeLimitDateTimeSpecified;
        public System.DateTime PriceGuaranteeTimeLimitDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitDateTimeSpecified;
        public System.DateTime TicketingTimeLimitDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketingTimeLimitDateTimeSpecified;
        [System.Xml.Serialization.XmlElementAttribute("BilateralProcessTimeLimit")]
        public BilateralProcessTimeLimitType5[] BilateralProcessTimeLimit;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ValidatingCarrierCode;
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescType6[] Description;
        public ServiceDefinitionAssociationType5 ServiceDefinitionAssociation;
        public ServiceDefinitionTypeBookingInstructions5 BookingInstructions;
        public ServiceDefinitionTypeDetail5 Detail;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class BilateralProcessTimeLimitType5 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        public System.DateTime TimeLimitDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeLimitDateTimeSpecified;
        public string DescText;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class ServiceDefinitionAssociationType5 {
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SeatProfileRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceBundleType5))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType81 ItemElementName;
    }
}
