using System;
using System.Xml.Serialization;

namespace webservices.amadeus
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class ProperNameType
    {

        [XmlText(DataType = "token")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DeviceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DeviceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class DeviceType4
    {

        [XmlElement(DataType = "token")]
        public string DeviceCode;

        [XmlElement(DataType = "token")]
        public string TouchPointTrxCode;

        public GeospatialLocationType4 GeospatialLocation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GeospatialLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GeospatialLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class GeospatialLocationType4
    {

        [XmlElement(DataType = "token")]
        public string NaturalAreaGeocode;

        public decimal PointLatitudeNumber;

        [XmlIgnore()]
        public bool PointLatitudeNumberSpecified;

        public decimal PointLongitudeNumber;

        [XmlIgnore()]
        public bool PointLongitudeNumberSpecified;

        public decimal PointElevationNumber;

        [XmlIgnore()]
        public bool PointElevationNumberSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class PartyType3
    {

        [XmlElement("Participant")]
        public ParticipantType3[] Participant;

        public RecipientType3 Recipient;

        public SenderType3 Sender;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class ParticipantType3
    {

        [XmlElement("Aggregator")]
        public AggregatorType3[] Aggregator;

        [XmlElement("Corporation")]
        public CorporationType3[] Corporation;

        [XmlElement("EnabledSystem")]
        public EnabledSystemType3[] EnabledSystem;

        [XmlElement("MarketingCarrier")]
        public CarrierType4[] MarketingCarrier;

        [XmlElement("OperatingCarrier")]
        public CarrierType4[] OperatingCarrier;

        [XmlElement("ORA")]
        public CarrierType4[] ORA;

        [XmlElement("POA")]
        public CarrierType4[] POA;

        [XmlElement("RetailPartner")]
        public RetailPartnerType3[] RetailPartner;

        [XmlElement("TravelAgency")]
        public TravelAgencyType3[] TravelAgency;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class AggregatorType3
    {

        [XmlElement(DataType = "token")]
        public string AggregatorID;

        public ProperNameType Name;

        [XmlElement("ContactInfo")]
        public ContactInfoType5[] ContactInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ContactInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ContactInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class ContactInfoType5
    {

        [XmlElement(DataType = "token")]
        public string ContactInfoID;

        public string ContactTypeText;

        [XmlElement(DataType = "token")]
        public string IndividualRefID;

        public bool ContactRefusedInd;

        [XmlIgnore()]
        public bool ContactRefusedIndSpecified;

        [XmlElement("PostalAddress")]
        public PostalAddressType4[] PostalAddress;

        [XmlElement("OtherAddress")]
        public OtherAddressType4[] OtherAddress;

        public IndividualType4 Individual;

        [XmlElement("Phone")]
        public PhoneType4[] Phone;

        [XmlElement("EmailAddress")]
        public EmailAddressType4[] EmailAddress;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PostalAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PostalAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class PostalAddressType4
    {

        public string LabelText;

        [XmlElement("StreetText")]
        public string[] StreetText;

        public string BuildingRoomText;

        [XmlElement(DataType = "token")]
        public string PO_BoxCode;

        [XmlElement(DataType = "token")]
        public string PostalCode;

        [XmlElement(DataType = "token")]
        public string CityName;

        public ProperNameType CountrySubDivisionName;

        public ProperNameType CountryName;

        public CountryCodeType CountryCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OtherAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class OtherAddressType4
    {

        public string LabelText;

        public string OtherAddressText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IndividualType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class IndividualType4
    {

        [XmlElement(DataType = "token")]
        public string IndividualID;

        [XmlElement(DataType = "date")]
        public System.DateTime Birthdate;

        [XmlIgnore()]
        public bool BirthdateSpecified;

        public string BirthplaceText;

        public GenderCodeType4 GenderCode;

        public SupplementNameType TitleName;

        [XmlElement("GivenName")]
        public ProperNameType[] GivenName;

        [XmlElement("MiddleName")]
        public ProperNameType[] MiddleName;

        public ProperNameType Surname;

        public SupplementNameType SuffixName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GenderCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("GenderCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class GenderCodeType4
    {

        [XmlText()]
        public GenderCodeContentType Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class SupplementNameType
    {

        [XmlText(DataType = "token")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class PhoneType4
    {

        public string LabelText;

        public CountryDialingCodeType CountryDialingCode;

        public decimal AreaCodeNumber;

        [XmlIgnore()]
        public bool AreaCodeNumberSpecified;

        public decimal PhoneNumber;

        [XmlIgnore()]
        public bool PhoneNumberSpecified;

        public decimal ExtensionNumber;

        [XmlIgnore()]
        public bool ExtensionNumberSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class CountryDialingCodeType
    {

        [XmlText(DataType = "token")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EmailAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class EmailAddressType4
    {

        public string LabelText;

        public string EmailAddressText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CorporationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class CorporationType3
    {

        [XmlElement(DataType = "token")]
        public string CorporateID;

        [XmlElement(DataType = "token")]
        public string Name;

        public string CorporateCodeText;

        public decimal IATA_Number;

        [XmlIgnore()]
        public bool IATA_NumberSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSystemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class EnabledSystemType3
    {

        [XmlElement(DataType = "token")]
        public string SystemID;

        public ProperNameType Name;

        [XmlElement("ContactInfo")]
        public ContactInfoType5[] ContactInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class CarrierType4
    {

        [XmlElement(DataType = "token")]
        public string AirlineDesigCode;

        public bool DuplicateDesigInd;

        [XmlIgnore()]
        public bool DuplicateDesigIndSpecified;

        [XmlElement(DataType = "token")]
        public string Name;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class RetailPartnerType3
    {

        [XmlElement(DataType = "token")]
        public string RetailPartnerID;

        [XmlElement(DataType = "token")]
        public string Name;

        [XmlElement("ContactInfo")]
        public ContactInfoType5[] ContactInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelAgencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class TravelAgencyType3
    {

        [XmlElement(DataType = "token")]
        public string AgencyID;

        public decimal IATA_Number;

        [XmlIgnore()]
        public bool IATA_NumberSpecified;

        public ProperNameType Name;

        [XmlElement(DataType = "token")]
        public string PseudoCityID;

        public AgencyTypeCodeType3 TypeCode;

        [XmlIgnore()]
        public bool TypeCodeSpecified;

        [XmlElement("ContactInfo")]
        public ContactInfoType5[] ContactInfo;

        public TravelAgentType3 TravelAgent;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelAgentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class TravelAgentType3
    {

        [XmlElement(DataType = "token")]
        public string TravelAgentID;

        public AgencyTypeCodeType3 TypeCode;

        [XmlIgnore()]
        public bool TypeCodeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class RecipientType3
    {

        [XmlElement("Aggregator", typeof(AggregatorType3))]
        [XmlElement("Corporation", typeof(CorporationType3))]
        [XmlElement("EnabledSystem", typeof(EnabledSystemType3))]
        [XmlElement("MarketingCarrier", typeof(CarrierType4))]
        [XmlElement("ORA", typeof(CarrierType4))]
        [XmlElement("OperatingCarrier", typeof(CarrierType4))]
        [XmlElement("POA", typeof(CarrierType4))]
        [XmlElement("RetailPartner", typeof(RetailPartnerType3))]
        [XmlElement("TravelAgency", typeof(TravelAgencyType3))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item;

        [XmlIgnore()]
        public ItemChoiceType52 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class SenderType3
    {

        [XmlElement("Aggregator", typeof(AggregatorType3))]
        [XmlElement("Corporation", typeof(CorporationType3))]
        [XmlElement("EnabledSystem", typeof(EnabledSystemType3))]
        [XmlElement("MarketingCarrier", typeof(CarrierType4))]
        [XmlElement("ORA", typeof(CarrierType4))]
        [XmlElement("OperatingCarrier", typeof(CarrierType4))]
        [XmlElement("POA", typeof(CarrierType4))]
        [XmlElement("RetailPartner", typeof(RetailPartnerType3))]
        [XmlElement("TravelAgency", typeof(TravelAgencyType3))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item;

        [XmlIgnore()]
        public ItemChoiceType53 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RequestType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class RequestType3
    {

        [XmlElement("BookingRef")]
        public BookingRefType3[] BookingRef;

        [XmlElement("CreateOrder")]
        public CreateOrderType1[] CreateOrder;

        public CommissionType4 Commission;

        public DataListsType3 DataLists;

        public OrdCreateParamsType5 OrderCreateParameters;

        [XmlElement("PaymentInfo")]
        public PaymentInfoType2[] PaymentInfo;

        [XmlElement("PaxGroup")]
        public PaxGroupType3[] PaxGroup;

        [XmlElement("Promotion")]
        public PromotionType3[] Promotion;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingRefType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingRefType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class BookingRefType3
    {

        [XmlElement(DataType = "token")]
        public string BookingID;

        public BookingRefTypeCodeType TypeCode;

        public BookingEntityType3 BookingEntity;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class BookingRefTypeCodeType
    {

        [XmlText(DataType = "token")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingEntityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingEntityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class BookingEntityType3
    {

        [XmlElement("Carrier", typeof(CarrierType4))]
        [XmlElement("Org", typeof(OrgType4))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrgType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class OrgType4
    {

        [XmlElement(DataType = "token")]
        public string Name;

        [XmlAttribute(DataType = "token")]
        public string OrgID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CreateOrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CreateOrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class CreateOrderType1
    {

        [XmlElement("SelectedOffer")]
        public SelectedOfferType2[] SelectedOffer;

        [XmlElement("CreateOrderItem")]
        public OrderOfferItemType5[] CreateOrderItem;

        [XmlElement("CreateTravelOrderItem")]
        public CreateOrderItemType2[] CreateTravelOrderItem;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SelectedOfferType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SelectedOfferType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
    public class SelectedOfferType2
    {

        [XmlElement(DataType = "token")]
        public string OfferID;

        [XmlElement(DataType = "token")]
        public string OwnerCode;

        [XmlElement(DataType = "token")]
        public string ShoppingResponseRefID;

        public AmountType6 TotalOfferPriceAmount;

        [XmlElement("SelectedOfferItem")]
        public SelectedOfferItemType2[] SelectedOfferItem;
    }
}
