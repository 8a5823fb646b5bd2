namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PhoneType13 {
        
        public string LabelText;
        
        public string CountryDialingCode;
        
        public decimal AreaCodeNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaCodeNumberSpecified;
        
        public decimal PhoneNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified;
        
        public decimal ExtensionNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionNumberSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class OtherAddressType13 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LabelText;
        
        public string OtherAddressText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EmailAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class EmailAddressType13 {
        
        public string LabelText;
        
        public string EmailAddressText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IndividualType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class IndividualType13 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IndividualID;
        
        public GenderCodeType13 GenderCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TitleName;
        
        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType="token")]
        public string[] GivenName;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PostalAddressType13 {
        
        public string LabelText;
        
        [System.Xml.Serialization.XmlElementAttribute("StreetText")]
        public string[] StreetText;
        
        public string BuildingRoomText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PO_BoxCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PostalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CityName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountrySubDivisionName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
        
        public string CountryCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class DisclosureType10 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureID;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType11[] Desc;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class OriginDestType10 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriginDestID;
        
        public string ArrivalStationCode;
        
        public string DepStationCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType="token")]
        public string[] PaxJourneyRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PaxJourneyType11 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxJourneyID;
        
        public MeasureType14 DistanceMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
        
        public SettlementInfoType10 SettlementInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SettlementInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SettlementInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class SettlementInfoType10 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MethodCode;
        
        public AmountType15 SettlementAmount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PaxType12 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxID;
        
        public string PTC;
        
        public MeasureType14 AgeMeasure;
        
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
        public IdentityDocType12[] IdentityDoc;
        
        public IndividualType13 Individual;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType12[] LoyaltyProgramAccount;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType11[] Remark;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class IdentityDocType12 {
        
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
        
        public GenderCodeType13 GenderCode;
        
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
        public IndividualType13[] Individual;
        
        [System.Xml.Serialization.XmlElementAttribute("Visa")]
        public VisaType12[] Visa;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class VisaType12 {
        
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
        
        public CountryType13 Country;
        
        [System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
        public CountrySubDivisionType12[] CountrySubDivision;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class LoyaltyProgramAccountType12 {
        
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
        
        public AllianceType11 Alliance;
        
        public CarrierType13 Carrier;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AllianceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AllianceType11 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class CarrierType13 {
        
        public string AirlineDesigCode;
        
        public bool DuplicateDesigInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        public AllianceType11 Alliance;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RemarkType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class RemarkType11 {
        
        public string RemarkText;
        
        public bool DisplayInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified;
        
        public DateTimeType6 CreationDateTime;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PaxSegmentType11 {
        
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
        
        public CabinTypeType12 CabinType;
        
        public TransportDepType11 Dep;
        
        public TransportArrivalType11 Arrival;
        
        public DatedMarketingSegmentType11 MarketingCarrierInfo;
        
        public DatedOperatingSegmentType11 OperatingCarrierInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
        public DatedOperatingLegType11[] DatedOperatingLeg;
        
        public SettlementInfoType10 SettlementInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class CabinTypeType12 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class TransportDepType11 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BoardingGateID;
        
        public string IATA_LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;
        
        public DateTimeType6 AircraftScheduledDateTime;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class TransportArrivalType11 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BoardingGateID;
        
        public string IATA_LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;
        
        public DateTimeType6 AircraftScheduledDateTime;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class DatedMarketingSegmentType11 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class DatedOperatingSegmentType11 {
        
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        
        public string OperatingCarrierFlightNumberText;
        
        public string RBD_Code;
        
        public string OperationalSuffixText;
        
        public DisclosureType10 Disclosure;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class DatedOperatingLegType11 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingLegID;
        
        public CarrierAircraftTypeType11 CarrierAircraftType;
        
        public bool ChangeofGaugeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeIndSpecified;
        
        public MeasureType14 DistanceMeasure;
        
        public TransportDepType11 Dep;
        
        public TransportArrivalType11 Arrival;
        
        public IATA_AircraftTypeType11 IATA_AircraftType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string OnGroundTime;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class CarrierAircraftTypeType11 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class IATA_AircraftTypeType11 {
        
        public string IATA_AircraftTypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PenaltyType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PenaltyID;
        
        public bool UpgradeFeeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpgradeFeeIndSpecified;
        
        public PenaltyTypeCodeType5 TypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
        
        public string DescText;
        
        public string AppCode;
        
        public bool CancelFeeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelFeeIndSpecified;
        
        public bool ChangeFeeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeFeeIndSpecified;
        
        public AmountType15 PenaltyAmount;
        
        public decimal PenaltyPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenaltyPercentSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PriceClassType9 {
        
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
        public DescType11[] Desc;
        
        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinTypeType12[] CabinType;
    }
}
