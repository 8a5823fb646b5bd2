namespace webservices.amadeus;

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
[XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
public class ETR_UrbanTransportationType
{
    public RailProviderType serviceProvider;

    public string identifier;

    public ETR_UrbanTransportationTypeStart start;

    public ETR_UrbanTransportationTypeEnd end;

    public ETR_UrbanTransportationTypeVehicle vehicle;

    public MileageType mileage;

    public ETR_UrbanTransportationTypeBaggage baggage;

    public ETR_UrbanTransportationTypeCheckIn checkIn;

    public ETR_UrbanTransportationTypeTicket ticket;

    public CreationType creation;

    public ModificationType modification;

    public ConfirmationType confirmation;

    [XmlElement("descriptions")]
    public ETR_TransferTypeDescriptions[] descriptions;

    public BookingChannelType bkgChannel;

    public FullOriginSystemType creationChannel;

    public ExternalSystemType externalSystem;

    public SystemInformation creator;

    public string properties;

    [XmlAttribute()]
    public string description;

    [XmlAttribute()]
    public string bkgClass;

    [XmlAttribute()]
    public string status;

    [XmlAttribute()]
    public string NIP;

    [XmlAttribute()]
    public string confirmNbr;

    [XmlAttribute()]
    public string cancelNbr;

    [XmlAttribute()]
    public string overrideStatus;

    [XmlAttribute()]
    public string MBOProductCode;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ETR_UrbanTransportationTypeStart
{
    public string locationCode;

    public ETR_UrbanTransportationTypeStartAddress address;

    [XmlAttribute()]
    public string dateTime;

    [XmlAttribute()]
    public string locationName;

    [XmlAttribute()]
    public string terminal;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ETR_UrbanTransportationTypeStartAddress
{
    [XmlAttribute()]
    public string line;

    [XmlAttribute()]
    public string complement;

    [XmlAttribute()]
    public string zip;

    [XmlAttribute()]
    public string countryCode;

    [XmlAttribute()]
    public string latitude;

    [XmlAttribute()]
    public string longitude;

    [XmlAttribute()]
    public string cityCode;

    [XmlAttribute()]
    public string cityName;

    [XmlAttribute()]
    public string countryName;

    [XmlAttribute()]
    public string stateCode;

    [XmlAttribute()]
    public string stateName;

    [XmlAttribute()]
    public string postalBox;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ETR_UrbanTransportationTypeEnd
{
    public string locationCode;

    public ETR_UrbanTransportationTypeEndAddress address;

    [XmlAttribute()]
    public string dateTime;

    [XmlAttribute()]
    public string locationName;

    [XmlAttribute()]
    public string terminal;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ETR_UrbanTransportationTypeEndAddress
{
    [XmlAttribute()]
    public string line;

    [XmlAttribute()]
    public string complement;

    [XmlAttribute()]
    public string zip;

    [XmlAttribute()]
    public string countryCode;

    [XmlAttribute()]
    public string latitude;

    [XmlAttribute()]
    public string longitude;

    [XmlAttribute()]
    public string cityCode;

    [XmlAttribute()]
    public string cityName;

    [XmlAttribute()]
    public string countryName;

    [XmlAttribute()]
    public string stateCode;

    [XmlAttribute()]
    public string stateName;

    [XmlAttribute()]
    public string postalBox;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ETR_UrbanTransportationTypeVehicle
{
    [XmlAttribute()]
    public ETR_UrbanTransportationTypeVehicleCode code;

    [XmlIgnore()]
    public bool codeSpecified;

    [XmlAttribute()]
    public string description;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
[XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
public class UrbanTransportationBaseType
{
    public RailProviderType serviceProvider;

    public string identifier;

    public UrbanTransportationBaseTypeStart start;

    public UrbanTransportationBaseTypeEnd end;

    public UrbanTransportationBaseTypeVehicle vehicle;

    public MileageType mileage;

    public UrbanTransportationBaseTypeBaggage baggage;

    public UrbanTransportationBaseTypeCheckIn checkIn;

    public UrbanTransportationBaseTypeTicket ticket;

    [XmlElement("descriptions")]
    public UrbanTransportationBaseTypeDescriptions[] descriptions;

    [XmlAttribute()]
    public string description;

    [XmlAttribute()]
    public string bkgClass;

    [XmlAttribute()]
    public string NIP;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class UrbanTransportationBaseTypeStart
{
    public string locationCode;

    public UrbanTransportationBaseTypeStartAddress address;

    [XmlAttribute()]
    public string dateTime;

    [XmlAttribute()]
    public string locationName;

    [XmlAttribute()]
    public string terminal;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class UrbanTransportationBaseTypeStartAddress
{
    [XmlAttribute()]
    public string line;

    [XmlAttribute()]
    public string complement;

    [XmlAttribute()]
    public string zip;

    [XmlAttribute()]
    public string countryCode;

    [XmlAttribute()]
    public string latitude;

    [XmlAttribute()]
    public string longitude;

    [XmlAttribute()]
    public string cityCode;

    [XmlAttribute()]
    public string cityName;

    [XmlAttribute()]
    public string countryName;

    [XmlAttribute()]
    public string stateCode;

    [XmlAttribute()]
    public string stateName;

    [XmlAttribute()]
    public string postalBox;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class UrbanTransportationBaseTypeEnd
{
    public string locationCode;

    public UrbanTransportationBaseTypeEndAddress address;

    [XmlAttribute()]
    public string dateTime;

    [XmlAttribute()]
    public string locationName;

    [XmlAttribute()]
    public string terminal;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class UrbanTransportationBaseTypeEndAddress
{
    [XmlAttribute()]
    public string line;

    [XmlAttribute()]
    public string complement;

    [XmlAttribute()]
    public string zip;

    [XmlAttribute()]
    public string countryCode;

    [XmlAttribute()]
    public string latitude;

    [XmlAttribute()]
    public string longitude;

    [XmlAttribute()]
    public string cityCode;

    [XmlAttribute()]
    public string cityName;

    [XmlAttribute()]
    public string countryName;

    [XmlAttribute()]
    public string stateCode;

    [XmlAttribute()]
    public string stateName;

    [XmlAttribute()]
    public string postalBox;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class UrbanTransportationBaseTypeVehicle
{
    [XmlAttribute()]
    public UrbanTransportationBaseTypeVehicleCode code;

    [XmlIgnore()]
    public bool codeSpecified;

    [XmlAttribute()]
    public string description;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
[XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
public class ETR_ServiceMiscellaneousType
{
    public ProviderType1 serviceProvider;

    public ETR_ServiceMiscellaneousTypeStart start;

    public ETR_ServiceMiscellaneousTypeEnd end;

    public CreationType creation;

    public ModificationType modification;

    public ConfirmationType confirmation;

    [XmlElement("descriptions")]
    public ETR_TransferTypeDescriptions[] descriptions;

    public BookingChannelType bkgChannel;

    public FullOriginSystemType creationChannel;

    public ExternalSystemType externalSystem;

    public SystemInformation creator;

    public string properties;

    [XmlAttribute()]
    public string description;

    [XmlAttribute()]
    public string name;

    [XmlAttribute()]
    public string duration;

    [XmlAttribute()]
    public string status;

    [XmlAttribute()]
    public string NIP;

    [XmlAttribute()]
    public string confirmNbr;

    [XmlAttribute()]
    public string cancelNbr;

    [XmlAttribute()]
    public string overrideStatus;

    [XmlAttribute()]
    public string MBOProductCode;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ETR_ServiceMiscellaneousTypeStartAddress
{
    [XmlAttribute()]
    public string line;

    [XmlAttribute()]
    public string complement;

    [XmlAttribute()]
    public string zip;

    [XmlAttribute()]
    public string countryCode;

    [XmlAttribute()]
    public string latitude;

    [XmlAttribute()]
    public string longitude;

    [XmlAttribute()]
    public string cityCode;

    [XmlAttribute()]
    public string cityName;

    [XmlAttribute()]
    public string countryName;

    [XmlAttribute()]
    public string stateCode;

    [XmlAttribute()]
    public string stateName;

    [XmlAttribute()]
    public string postalBox;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
[XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
public class ServiceMiscellaneousBaseType
{
    public ProviderType1 serviceProvider;

    public ServiceMiscellaneousBaseTypeStart start;

    public ServiceMiscellaneousBaseTypeEnd end;

    [XmlElement("descriptions")]
    public ServiceMiscellaneousBaseTypeDescriptions[] descriptions;

    [XmlAttribute()]
    public string description;

    [XmlAttribute()]
    public string name;

    [XmlAttribute()]
    public string duration;

    [XmlAttribute()]
    public string NIP;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ServiceMiscellaneousBaseTypeStartAddress
{
    [XmlAttribute()]
    public string line;

    [XmlAttribute()]
    public string complement;

    [XmlAttribute()]
    public string zip;

    [XmlAttribute()]
    public string countryCode;

    [XmlAttribute()]
    public string latitude;

    [XmlAttribute()]
    public string longitude;

    [XmlAttribute()]
    public string cityCode;

    [XmlAttribute()]
    public string cityName;

    [XmlAttribute()]
    public string countryName;

    [XmlAttribute()]
    public string stateCode;

    [XmlAttribute()]
    public string stateName;

    [XmlAttribute()]
    public string postalBox;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
[XmlRoot(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
public class ETR_VisaType
{
    public ProviderType1 serviceProvider;

    public ETR_VisaTypeStart start;

    public ETR_VisaTypeValidity validity;

    public CreationType creation;

    public ModificationType modification;

    public ConfirmationType confirmation;

    [XmlElement("descriptions")]
    public ETR_TransferTypeDescriptions[] descriptions;

    public BookingChannelType bkgChannel;

    public FullOriginSystemType creationChannel;

    public ExternalSystemType externalSystem;

    public SystemInformation creator;

    public string properties;

    [XmlAttribute()]
    public string description;

    [XmlAttribute()]
    public string name;

    [XmlAttribute()]
    public string NIP;

    [XmlAttribute()]
    public string category;

    [XmlAttribute()]
    public string purpose;

    [XmlAttribute()]
    public string processType;

    [XmlAttribute()]
    public string status;

    [XmlAttribute()]
    public string confirmNbr;

    [XmlAttribute()]
    public string cancelNbr;

    [XmlAttribute()]
    public string overrideStatus;

    [XmlAttribute()]
    public string MBOProductCode;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ETR_VisaTypeValidity
{
    [XmlAttribute()]
    public string startDateTime;

    [XmlAttribute()]
    public string endDateTime;

    [XmlAttribute()]
    public string countryCode;

    [XmlAttribute()]
    public string entryIndicator;
}
