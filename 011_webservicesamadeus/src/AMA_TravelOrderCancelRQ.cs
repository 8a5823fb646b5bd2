using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
public class AMA_TravelOrderCancelRQ {
    
    public IATA_PayloadStandardAttributesType2 PayloadAttributes;
    
    public PointofSaleType1 PointOfSale;
    
    public PartyType1 Party;
    
    public RequestType1 Request;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "IATA_PayloadStandardAttributesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("IATA_PayloadStandardAttributesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class IATA_PayloadStandardAttributesType2 {
    
    public string EchoTokenText;
    
    public System.DateTime Timestamp;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimestampSpecified;
    
    public decimal Version;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TrxID;
    
    public decimal SeqNumber;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SeqNumberSpecified;
    
    public IATA_PayloadStandardAttributesTypeTransactionStatusCode2 TransactionStatusCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransactionStatusCodeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "language")]
    public string PrimaryLangID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "language")]
    public string AltLangID;
    
    public bool RetransmissionIndicator;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RetransmissionIndicatorSpecified;
    
    public string CorrelationID;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PointofSaleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("PointofSaleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class PointofSaleType1 {
    
    public System.DateTime RequestDateTime;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RequestDateTimeSpecified;
    
    public CityType2 City;
    
    public CountryType2 Country;
    
    public DeviceType1 Device;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("CityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class CityType2 {
    
    public string IATA_LocationCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CityName;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class CountryType2 {
    
    public string CountryCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CountryName;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DeviceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("DeviceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class DeviceType1 {
    
    public string DeviceCode;
    
    public string TouchPointTrxCode;
    
    public GeospatialLocationType1 GeospatialLocation;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "GeospatialLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("GeospatialLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class GeospatialLocationType1 {
    
    public double PointLatitudeNumber;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PointLatitudeNumberSpecified;
    
    public double PointLongitudeNumber;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PointLongitudeNumberSpecified;
    
    public MeasureType2 PointAltitudeMeasure;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class MeasureType2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string UnitCode;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("PartyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class PartyType1 {
    
    [System.Xml.Serialization.XmlElementAttribute("Participant")]
    public ParticipantType1[] Participant;
    
    public RecipientType1 Recipient;
    
    public SenderType1 Sender;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("ParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class ParticipantType1 {
    
    [System.Xml.Serialization.XmlElementAttribute("Aggregator")]
    public AggregatorType1[] Aggregator;
    
    [System.Xml.Serialization.XmlElementAttribute("Corporation")]
    public CorporationType1[] Corporation;
    
    [System.Xml.Serialization.XmlElementAttribute("EnabledSystem")]
    public EnabledSystemType1[] EnabledSystem;
    
    [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier")]
    public CarrierType2[] MarketingCarrier;
    
    [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier")]
    public CarrierType2[] OperatingCarrier;
    
    [System.Xml.Serialization.XmlElementAttribute("ORA")]
    public CarrierType2[] ORA;
    
    [System.Xml.Serialization.XmlElementAttribute("POA")]
    public CarrierType2[] POA;
    
    [System.Xml.Serialization.XmlElementAttribute("RetailPartner")]
    public RetailPartnerType1[] RetailPartner;
    
    [System.Xml.Serialization.XmlElementAttribute("TravelAgency")]
    public TravelAgencyType1[] TravelAgency;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class AggregatorType1 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string AggregatorID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string Name;
    
    [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
    public ContactInfoType3[] ContactInfo;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ContactInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("ContactInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class ContactInfoType3 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string ContactInfoID;
    
    public string ContactTypeText;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string IndividualRefID;
    
    public bool ContactRefusedInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ContactRefusedIndSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("Phone")]
    public PhoneType2[] Phone;
    
    [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
    public EmailAddressType2[] EmailAddress;
    
    public IndividualType2 Individual;
    
    [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
    public PostalAddressType2[] PostalAddress;
    
    [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
    public OtherAddressType2[] OtherAddress;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class PhoneType2 {
    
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EmailAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class EmailAddressType2 {
    
    public string LabelText;
    
    public string EmailAddressText;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "IndividualType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class IndividualType2 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string IndividualID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime Birthdate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthdateSpecified;
    
    public string BirthplaceText;
    
    public GenderCodeType2 GenderCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GenderCodeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TitleName;
    
    [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType = "token")]
    public string[] GivenName;
    
    [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType = "token")]
    public string[] MiddleName;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string Surname;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string SuffixName;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PostalAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("PostalAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class PostalAddressType2 {
    
    public string LabelText;
    
    [System.Xml.Serialization.XmlElementAttribute("StreetText")]
    public string[] StreetText;
    
    public string BuildingRoomText;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PO_BoxCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PostalCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CityName;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CountrySubDivisionName;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CountryName;
    
    public string CountryCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OtherAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class OtherAddressType2 {
    
    public string LabelText;
    
    public string OtherAddressText;
}
