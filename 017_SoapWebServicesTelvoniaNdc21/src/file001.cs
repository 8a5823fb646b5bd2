namespace SoapWebServices.Telvonia.Ndc21 {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class Carrier : CarrierType1 {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class OperatingCarrier {
        
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber FlightNumber;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class FlightNumber : FlightNumberWithSuffixType {
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public class FlightNumberWithSuffixType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightNumberWithSuffixTypeSuffix Suffix;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuffixSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class OperatingCarrierDisclosure {
        
        public string AirlineCode;
        
        public string AirlineName;
        
        public FlightNumber FlightNumber;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class Equipment {
        
        public string Code;
        
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AircraftType;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class StopInformation {
        
        public string AirportCode;
        
        public string AirportName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        public string ArrivalTime;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string DepartureTime;
        
        public Equipment Equipment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeOfGauge;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class Classes {
        
        public ClassesClassOfService ClassOfService;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public class ClassesClassOfService {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ClassesClassOfServiceStatus Status;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PriceClassName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public class Vouchers {
        
        [System.Xml.Serialization.XmlElementAttribute("CouponReference")]
        public VouchersCouponReference[] CouponReference;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public class VouchersCouponReference {
        
        public VouchersCouponReferenceVoucherImage VoucherImage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CouponNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocNbr;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public class VouchersCouponReferenceVoucherImage {
        
        public string PassengerReferences;
        
        public string SegmentReferences;
        
        public string VoucherNumber;
        
        public VouchersCouponReferenceVoucherImageImage Image;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("WebLink", IsNullable=false)]
        public VouchersCouponReferenceVoucherImageWebLink[] WebLinks;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public class VouchersCouponReferenceVoucherImageImage {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Symbology;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public class VouchersCouponReferenceVoucherImageWebLink {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VouchersCouponReferenceVoucherImageWebLinkType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class DistributionChainLinkType {
        
        public ContactInfoType ContactInfo;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Ordinal;
        
        public DistributionChainRoleCodeType OrgRole;
        
        public ParticipatingOrgType ParticipatingOrg;
        
        public SalesAgentType SalesAgent;
        
        public SalesBranchType SalesBranch;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class ContactInfoType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ContactInfoID;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactPurposeText")]
        public string[] ContactPurposeText;
        
        public bool ContactRefusedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactRefusedIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddressType[] EmailAddress;
        
        public IndividualType Individual;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IndividualRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
        public OtherAddressType[] OtherAddress;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxSegmentRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public PhoneType[] Phone;
        
        [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
        public PostalAddressType[] PostalAddress;
        
        public string RelationshipToPax;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class EmailAddressType {
        
        public string ContactTypeText;
        
        public string EmailAddressText;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class IndividualType {
        
        [System.Xml.Serialization.XmlElementAttribute("AddlName")]
        public AddlNameType[] AddlName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        public string BirthplaceText;
        
        public GenderCodeType GenderCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType="token")]
        public string[] GivenName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IndividualID;
        
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType="token")]
        public string[] MiddleName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SuffixName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Surname;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TitleName;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class AddlNameType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        public AddlNameTypeCodeType NameTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameTypeCodeSpecified;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class OtherAddressType {
        
        public string ContactTypeText;
        
        public string OtherAddressText;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class PhoneType {
        
        public string AreaCodeNumber;
        
        public string ContactTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryDialingCode;
        
        public string ExtensionNumber;
        
        public string PhoneNumber;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class PostalAddressType {
        
        public string BuildingRoomText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CityName;
        
        public string ContactTypeText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountrySubDivisionName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PO_BoxCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PostalCode;
        
        [System.Xml.Serialization.XmlElementAttribute("StreetText")]
        public string[] StreetText;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class ParticipatingOrgType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrgID;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SalesAgentType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SalesAgentID;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class SalesBranchType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SalesBranchID;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class IATA_PayloadStandardAttributesType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CorrelationID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PrimaryLangID;
        
        public bool RetransmissionInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndSpecified;
        
        public decimal SeqNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeqNumberSpecified;
        
        public System.DateTime Timestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TrxID;
        
        public decimal VersionNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionNumberSpecified;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class POS_Type {
        
        public string AgentDutyText;
        
        public CityType City;
        
        public CountryType Country;
        
        public bool OnlineTrxInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnlineTrxIndSpecified;
        
        public System.DateTime RequestTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestTimeSpecified;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class CityType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CityName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IATA_LocationCode;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class CountryType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class AirShoppingRequestType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", typeof(ContactInfoType), IsNullable=false)]
        public ContactInfoType[] ContactInfoList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedMarketingSegment", IsNullable=false)]
        public DatedMarketingSegmentType[] DatedMarketingSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingLeg", IsNullable=false)]
        public DatedOperatingLegType[] DatedOperatingLegList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DatedOperatingSegment", IsNullable=false)]
        public DatedOperatingSegmentType[] DatedOperatingSegmentList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Disclosure", typeof(DisclosureType), IsNullable=false)]
        public DisclosureType[] DisclosureList;
        
        public FlightRelatedCriteriaType FlightRelatedCriteria;
        
        public FlightRequestType FlightRequest;
        
        public OfferCriteriaType OfferCriteria;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable=false)]
        public ShoppingRequestPaxJourneyType[] PaxJourneyList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType[] PaxList;
        
        [System.Xml.Serialization.XmlElementAttribute("PayloadRestrictions")]
        public PayloadRestrictionsType[] PayloadRestrictions;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentFunctions")]
        public PaymentFunctionsCriteriaType[] PaymentFunctions;
        
        public ResponseParametersRequestType ResponseParameters;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable=false)]
        public SeatProfileType[] SeatProfileList;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class DatedMarketingSegmentType {
        
        [System.Xml.Serialization.XmlElementAttribute("AirlineTaxonomy")]
        public AirlineTaxonomyType[] AirlineTaxonomy;
        
        public TransportPointType Arrival;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierDesigCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedMarketingSegmentId;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DatedOperatingSegmentRefId;
        
        public TransportPointType Dep;
        
        public string MarketingCarrierFlightNumberText;
        
        public string OperationalSuffixText;
        
        [System.Xml.Serialization.XmlElementAttribute("RichMedia")]
        public MediaResourceRefType[] RichMedia;
        
        public bool TicketlessInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class AirlineTaxonomyType {
        
        public string DescText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TaxonomyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxonomyFeature")]
        public TaxonomyFeatureType[] TaxonomyFeature;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public class TaxonomyFeatureType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CodesetCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CodesetNameCode;
        
        public string ValueText;
    }
}
