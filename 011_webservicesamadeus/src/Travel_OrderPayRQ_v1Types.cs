#pragma warning disable 1591

namespace webservices.amadeus
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class PaxJourneyType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxJourneyID;
        
        public MeasureType6 DistanceMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
        
        public SettlementInfoType4 SettlementInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SettlementInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SettlementInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class SettlementInfoType4
    {
        
        public string MethodCode;
        
        public AmountType7 SettlementAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class PaxType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxID;
        
        public string PTC;
        
        public MeasureType6 AgeMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        public CountryCodeType1 ResidenceCountryCode;
        
        public CountryCodeType1 CitizenshipCountryCode;
        
        public string ProfileID_Text;
        
        public bool ProfileConsentInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType6[] ContactInfo;
        
        public FOID2 FOID;
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
        public IdentityDocType4[] IdentityDoc;
        
        public IndividualType5 Individual;
        
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LangUsageType4[] Language;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType4[] LoyaltyProgramAccount;
        
        [System.Xml.Serialization.XmlElementAttribute("RedressProgram")]
        public RedressProgramType3[] RedressProgram;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType4[] Remark;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FOID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FOID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class FOID2
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CreditCardVendorCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FOID_ID;
        
        public string FOID_TypeText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class IdentityDocType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdentityDocID;
        
        public IdentityDocTypeCodeType1 IdentityDocTypeCode;
        
        public CountryCodeType1 IssuingCountryCode;
        
        public CountryCodeType1 CitizenshipCountryCode;
        
        public CountryCodeType1 ResidenceCountryCode;
        
        public SupplementNameType1 TitleName;
        
        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
        public ProperNameType1[] GivenName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpiryDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
        public ProperNameType1[] MiddleName;
        
        public ProperNameType1 Surname;
        
        public SupplementNameType1 SuffixName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        public string BirthplaceText;
        
        public GenderCodeType5 GenderCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Visa")]
        public VisaType4[] Visa;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class IdentityDocTypeCodeType1
    {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class VisaType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VisaID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VisaTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string StayDuration;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EnterBeforeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterBeforeDateSpecified;
        
        public decimal EntryQty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryQtySpecified;
        
        public CountryCodeType1 HostCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        public CountryCodeType1 IssuingCountryCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LangUsageType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LangUsageType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class LangUsageType4
    {
        
        public string LangCode;
        
        public string LangUsageText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RedressProgramType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RedressProgramType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class RedressProgramType3
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RedressID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramName;
        
        public CountryCodeType1 CountryCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class PaxSegmentType4
    {
        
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
        
        public CabinTypeType4 CabinType;
        
        public TransportDepType4 Dep;
        
        public TransportArrivalType4 Arrival;
        
        public DatedMarketingSegmentType4 MarketingCarrierInfo;
        
        public DatedOperatingSegmentType4 OperatingCarrierInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
        public DatedOperatingLegType4[] DatedOperatingLeg;
        
        public SettlementInfoType4 SettlementInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class CabinTypeType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class TransportDepType4
    {
        
        public BoardingGateID_Type1 BoardingGateID;
        
        public IATA_LocationCodeType1 IATA_LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;
        
        public DateTimeType3 AircraftScheduledDateTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BoardingGateID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BoardingGateID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class BoardingGateID_Type1
    {
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class TransportArrivalType4
    {
        
        public BoardingGateID_Type1 BoardingGateID;
        
        public IATA_LocationCodeType1 IATA_LocationCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;
        
        public DateTimeType3 AircraftScheduledDateTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class DatedMarketingSegmentType4
    {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class DatedOperatingSegmentType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        
        public string OperatingCarrierFlightNumberText;
        
        public string RBD_Code;
        
        public string OperationalSuffixText;
        
        public DisclosureType4 Disclosure;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class DisclosureType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureID;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType4[] Desc;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class DatedOperatingLegType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingLegID;
        
        public CarrierAircraftTypeType4 CarrierAircraftType;
        
        public bool ChangeofGaugeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeIndSpecified;
        
        public MeasureType6 DistanceMeasure;
        
        public TransportDepType4 Dep;
        
        public TransportArrivalType4 Arrival;
        
        public IATA_AircraftTypeType4 IATA_AircraftType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string OnGroundTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierAircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class CarrierAircraftTypeType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierAircraftTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_AircraftTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class IATA_AircraftTypeType4
    {
        
        public string IATA_AircraftTypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceClassType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class PriceClassType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PriceClassID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Code;
        
        public ProperNameType1 Name;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FareBasisCode;
        
        public string FareBasisAppText;
        
        public string DisplayOrderText;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType4[] Desc;
        
        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinTypeType4[] CabinType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatProfileType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class SeatProfileType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeatProfileID;
        
        [System.Xml.Serialization.XmlElementAttribute("CharacteristicCode", DataType="token")]
        public string[] CharacteristicCode;
        
        public MeasureType6 SeatWidthMeasure;
        
        public MeasureType6 SeatPitchMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingInformation")]
        public DescType4[] MarketingInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatKeywords")]
        public DiscountContextType5[] SeatKeywords;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountContextType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class DiscountContextType5
    {
        
        public string KeyText;
        
        public string ValueText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class ServiceDefinitionType4
    {
        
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
        
        public DateTimeType3 DepositTimeLimitDateTime;
        
        public DateTimeType3 NamingTimeLimitDateTime;
        
        public DateTimeType3 PaymentTimeLimitDateTime;
        
        public DateTimeType3 PriceGuaranteeTimeLimitDateTime;
        
        public DateTimeType3 TicketingTimeLimitDateTime;
        
        [System.Xml.Serialization.XmlElementAttribute("BilateralProcessTimeLimit")]
        public BilateralProcessTimeLimitType4[] BilateralProcessTimeLimit;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ValidatingCarrierCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescType4[] Description;
        
        public ServiceDefinitionAssociationType4 ServiceDefinitionAssociation;
        
        public ServiceDefinitionTypeBookingInstructions4 BookingInstructions;
        
        public ServiceDefinitionTypeDetail4 Detail;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BilateralProcessTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class BilateralProcessTimeLimitType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        public DateTimeType3 TimeLimitDateTime;
        
        public string DescText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionAssociationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class ServiceDefinitionAssociationType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SeatProfileRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceBundleType4))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType69[] ItemsElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=true)]
    public class ServiceBundleType4
    {
        
        public decimal MaximumServiceQty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumServiceQtySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRefID", DataType="token")]
        public string[] ServiceDefinitionRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public class ServiceDefinitionTypeBookingInstructions4
    {
        
        [System.Xml.Serialization.XmlElementAttribute("SSRCode", DataType="token")]
        public string[] SSRCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;
        
        public string Method;
        
        public ServiceDefinitionTypeBookingInstructionsUpgradeMethod4 UpgradeMethod;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public string Equipment;
    }
}

#pragma warning restore 1591
