using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="InfoPolicyNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("InfoPolicyNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class InfoPolicyNoticeType13 {
    
    [System.Xml.Serialization.XmlElementAttribute("Policy")]
    public InfoPolicyNoticeTypePolicy13[] Policy;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PolicyDefinedInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PolicyDefinedIndSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
public class InfoPolicyNoticeTypePolicy13 : PolicyType23 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
public class AMA_TravelServiceListRQ {
    
    public IATA_PayloadStandardAttributesType13 PayloadAttributes;
    
    public PointofSaleType9 PointOfSale;
    
    public PartyType9 Party;
    
    public RequestType8 Request;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IATA_PayloadStandardAttributesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("IATA_PayloadStandardAttributesType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class IATA_PayloadStandardAttributesType13 {
    
    public string EchoTokenText;
    
    public System.DateTime Timestamp;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimestampSpecified;
    
    public decimal Version;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TrxID;
    
    public decimal SeqNumber;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeqNumberSpecified;
    
    public IATA_PayloadStandardAttributesTypeTransactionStatusCode11 TransactionStatusCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransactionStatusCodeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
    public string PrimaryLangID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="language")]
    public string AltLangID;
    
    public bool RetransmissionIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetransmissionIndicatorSpecified;
    
    public string CorrelationID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PointofSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("PointofSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class PointofSaleType9 {
    
    public System.DateTime RequestTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RequestTimeSpecified;
    
    public string AgentDutyText;
    
    public CityType12 City;
    
    public CountryType12 Country;
    
    public DeviceType9 Device;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CityType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("CityType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class CityType12 {
    
    public string IATA_LocationCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CityName;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class CountryType12 {
    
    public string CountryCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CountryName;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DeviceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("DeviceType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class DeviceType9 {
    
    public string DeviceCode;
    
    public string TouchPointTrxCode;
    
    public GeospatialLocationType9 GeospatialLocation;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="GeospatialLocationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("GeospatialLocationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class GeospatialLocationType9 {
    
    public double PointLatitudeNumber;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PointLatitudeNumberSpecified;
    
    public double PointLongitudeNumber;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PointLongitudeNumberSpecified;
    
    public MeasureType13 PointAltitudeMeasure;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasureType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class MeasureType13 {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string UnitCode;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PartyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("PartyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class PartyType9 {
    
    public ParticipantType9 Participant;
    
    public RecipientType9 Recipient;
    
    public SenderType9 Sender;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("ParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class ParticipantType9 {
    
    public AggregatorType9 Aggregator;
    
    public CorporationType9 Corporation;
    
    public EnabledSystemType9 EnabledSystem;
    
    public CarrierType12 MarketingCarrier;
    
    public CarrierType12 OperatingCarrier;
    
    public CarrierType12 ORA;
    
    public CarrierType12 POA;
    
    public RetailPartnerType9 RetailPartner;
    
    public TravelAgencyType10 TravelAgency;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class AggregatorType9 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string AggregatorID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Name;
    
    [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
    public ContactInfoType13[] ContactInfo;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("ContactInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class ContactInfoType13 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string ContactInfoID;
    
    public string ContactTypeText;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string IndividualRef;
    
    public bool ContactRefusedInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContactRefusedIndSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("Phone")]
    public PhoneType12[] Phone;
    
    [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
    public OtherAddressType12[] OtherAddress;
    
    [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
    public EmailAddressType12[] EmailAddress;
    
    public IndividualType12 Individual;
    
    [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
    public PostalAddressType12[] PostalAddress;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class PhoneType12 {
    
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class OtherAddressType12 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string LabelText;
    
    public string OtherAddressText;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EmailAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class EmailAddressType12 {
    
    public string LabelText;
    
    public string EmailAddressText;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IndividualType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class IndividualType12 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string IndividualID;
    
    public GenderCodeType12 GenderCode;
    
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class PostalAddressType12 {
    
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CorporationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("CorporationType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class CorporationType9 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CorporateID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Name;
    
    public string CorporateCodeText;
    
    public decimal IATA_Number;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IATA_NumberSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class EnabledSystemType9 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string SystemID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Name;
    
    [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
    public ContactInfoType13[] ContactInfo;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class CarrierType12 {
    
    public string AirlineDesigCode;
    
    public bool DuplicateDesigInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DuplicateDesigIndSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Name;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("RetailPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class RetailPartnerType9 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string RetailPartnerID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Name;
    
    public ContactInfoType13 ContactInfo;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class TravelAgencyType10 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string AgencyID;
    
    public decimal IATA_Number;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IATA_NumberSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Name;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PseudoCityID;
    
    public TravelAgencyTypeCodeType3 TypeCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeCodeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
    public ContactInfoType13[] ContactInfo;
    
    public TravelAgentType10 TravelAgent;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("TravelAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class TravelAgentType10 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TravelAgentID;
    
    public TravelAgencyTypeCodeType3 TypeCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeCodeSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("RecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class RecipientType9 {
    
    [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType9))]
    [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType9))]
    [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType9))]
    [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType12))]
    [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType12))]
    [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType12))]
    [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType12))]
    [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType9))]
    [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType10))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public object Item;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType118 ItemElementName;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class SenderType9 {
    
    [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType9))]
    [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType9))]
    [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType9))]
    [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType12))]
    [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType12))]
    [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType12))]
    [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType12))]
    [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType9))]
    [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType10))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public object Item;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType119 ItemElementName;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("RequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class RequestType8 {
    
    public CoreRequestType1 CoreRequest;
    
    public RequestTypeOriginDest1 OriginDest;
    
    public SrvListReqMetadataType23 Metadata;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
    public PaxType11[] Paxs;
    
    [System.Xml.Serialization.XmlElementAttribute("Policy")]
    public PolicyType23[] Policy;
    
    public ResponseParametersType5 ResponseParameters;
    
    public ShoppingCriteriaType3 ShoppingCriteria;
    
    public ShoppingResponseType5 ShoppingResponse;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CoreRequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("CoreRequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class CoreRequestType1 {
    
    [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(OfferType15))]
    [System.Xml.Serialization.XmlElementAttribute("Order", typeof(OrderType8))]
    [System.Xml.Serialization.XmlElementAttribute("OriginDest", typeof(CoreRequestTypeOriginDest))]
    public object[] Items;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
public class OfferType15 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OfferID;
    
    public string OwnerCode;
    
    public OwnerTypeCodeType10 OwnerTypeCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OwnerTypeCodeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string WebAddressURL;
    
    [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
    public OfferItemType6[] OfferItem;
}
