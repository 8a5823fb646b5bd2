namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PieceAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class PieceAllowanceType6 {
        
        public string ApplicablePartyText;
        
        public decimal TotalQty;
        
        public string TypeText;
        
        public string ApplicableBagText;

        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public string[] Desc;

        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public DimensionAllowanceType6[] PieceDimensionAllowance;

        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public WeightAllowanceType6[] PieceWeightAllowance;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class BaggageDisclosureType6 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageDisclosureID;

        public BaggageDisclosureRuleTypeCodeType6 RuleTypeCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CommercialAgreementID;

        public bool DeferralInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified;
        
        public bool FixedPrePaidInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified;
        
        public bool CheckInChargesInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInChargesIndSpecified;

        public BDC_Type7 BDC;

        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType7[] Desc;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class DescType7 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DescID;

        public string DescText;

        public string MarkupStyleText;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;

        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public MediaType7[] Media;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class MediaType7 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MediaID;

        public BinaryObjectType5 BinaryObject;

        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;

        public MeasureType10 FileSizeMeasure;

        public MeasureType10 HeightMeasure;

        public MeasureType10 WidthMeasure;

        public string HintText;

        public string RenderingInstructionsText;

        public string RenderingMethodText;

        public string RenderingOutputFormatText;

        public string RenderingOverviewText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BinaryObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BinaryObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class BinaryObjectType5 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CharacterSetCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MIMECode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string EncodingCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string FileName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string UniformResourceID;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class OriginDestType7 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriginDestID;

        public string OriginCode;

        public string DestCode;

        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType="token")]
        public string[] PaxJourneyRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class PaxJourneyType7 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxJourneyID;

        public MeasureType10 DistanceMeasure;

        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration;

        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class PaxType8 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxID;

        public string PTC;

        public MeasureType10 AgeMeasure;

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

        [System.Xml.Serialization.XmlElementAttribute("ContactInfoRefID", DataType="token")]
        public string[] ContactInfoRefID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;

        public FOID5 FOID;

        [System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
        public IdentityDocType8[] IdentityDoc;

        [System.Xml.Serialization.XmlElementAttribute("EntitlementDocument")]
        public EntitlementDocType3[] EntitlementDocument;

        public IndividualType9 Individual;

        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LangUsageType6[] Language;

        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType8[] LoyaltyProgramAccount;

        [System.Xml.Serialization.XmlElementAttribute("RedressProgram")]
        public RedressProgramType5[] RedressProgram;

        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType7[] Remark;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FOID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FOID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class FOID5 {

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class IdentityDocType8 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdentityDocID;

        public string IdentityDocTypeCode;

        public string IssuingCountryCode;

        public string CitizenshipCountryCode;

        public string ResidenceCountryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpiryDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified;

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

        public GenderCodeType9 GenderCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Visa")]
        public VisaType8[] Visa;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class VisaType8 {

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

        public string HostCountryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;

        public string IssuingCountryCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EntitlementDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EntitlementDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class EntitlementDocType3 {

        public string DocumentType;

        public string Number;

        public CountryType9 Country;

        public string SubDocumentType;

        public string LocationCode;

        public string CommunityCode;

        public OwnerVerificationType3 OwnerVerification;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class CountryType9 {

        public string CountryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerVerificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OwnerVerificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class OwnerVerificationType3 {

        public string Status;

        public string RemarkText;

        public bool isEndUserRemark;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isEndUserRemarkSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LangUsageType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LangUsageType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class LangUsageType6 {

        public string LangCode;

        public string LangUsageText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class LoyaltyProgramAccountType8 {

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

        public AllianceType7 Alliance;

        public CarrierType9 Carrier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AllianceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class AllianceType7 {

        public string AllianceCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;

        [System.Xml.Serialization.XmlElementAttribute("Carrier")]
        public CarrierType9[] Carrier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RedressProgramType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RedressProgramType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class RedressProgramType5 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string RedressID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramName;

        public string CountryCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RemarkType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class RemarkType7 {

        public string RemarkText;

        public bool DisplayInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified;

        public DateTimeType4 CreationDateTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class PaxSegmentType7 {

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

        public CabinTypeType8 CabinType;

        public TransportDepType7 Dep;

        public TransportArrivalType7 Arrival;

        public DatedMarketingSegmentType7 MarketingCarrierInfo;

        public DatedOperatingSegmentType7 OperatingCarrierInfo;

        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLeg")]
        public DatedOperatingLegType7[] DatedOperatingLeg;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CabinTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class CabinTypeType8 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CabinTypeName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportDepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class TransportDepType7 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BoardingGateID;

        public string IATA_LocationCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;

        public DateTimeType4 AircraftScheduledDateTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TransportArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class TransportArrivalType7 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BoardingGateID;

        public string IATA_LocationCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StationName;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminalName;

        public DateTimeType4 AircraftScheduledDateTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedMarketingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class DatedMarketingSegmentType7 {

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class DatedOperatingSegmentType7 {

        public string CarrierDesigCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;

        public string OperatingCarrierFlightNumberText;

        public string RBD_Code;

        public string OperationalSuffixText;

        public DisclosureType6 Disclosure;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class DisclosureType6 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DisclosureID;

        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType7[] Desc;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DatedOperatingLegType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class DatedOperatingLegType7 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingLegID;

        public CarrierAircraftTypeType7 CarrierAircraftType;

        public bool ChangeofGaugeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeofGaugeIndSpecified;

        public MeasureType10 DistanceMeasure;

        public TransportDepType7 Dep;

        public TransportArrivalType7 Arrival;

        public IATA_AircraftTypeType7 IATA_AircraftType;

        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string OnGroundTime;
    }
}
