using System;
using System.Xml.Serialization;


namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable = true)]
public class ETR_AirType
{
    /// <remarks/>
    public ETR_AirTypeServiceProvider serviceProvider;

    /// <remarks/>
    public FlightIdentifierTypeOrString0 identifier;

    /// <remarks/>
    public ETR_AirTypePartnerInfo partnerInfo;

    /// <remarks/>
    public ETR_AirTypeStart start;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("via")]
    public ETR_AirTypeVia[] via;

    /// <remarks/>
    public ETR_AirTypeEnd end;

    /// <remarks/>
    public ETR_AirTypeVehicle vehicle;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("meal")]
    public ETR_AirTypeMeal[] meal;

    /// <remarks/>
    public string duration;

    /// <remarks/>
    public MileageType mileage;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("baggage")]
    public ETR_AirTypeBaggage[] baggage;

    /// <remarks/>
    public ETR_AirTypeCheckIn checkIn;

    /// <remarks/>
    public ETR_AirTypeTicket ticket;

    /// <remarks/>
    public ETR_AirTypeCabin cabin;

    /// <remarks/>
    public ETR_AirTypeRoute route;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Emissions")]
    public ETR_AirTypeEmissions[] Emissions;

    /// <remarks/>
    public CreationType creation;

    /// <remarks/>
    public ModificationType modification;

    /// <remarks/>
    public ConfirmationType confirmation;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("descriptions")]
    public ETR_TransferTypeDescriptions[] descriptions;

    /// <remarks/>
    public BookingChannelType bkgChannel;

    /// <remarks/>
    public FullOriginSystemType creationChannel;

    /// <remarks/>
    public ExternalSystemType externalSystem;

    /// <remarks/>
    public SystemInformation creator;

    /// <remarks/>
    public string properties;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string description;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string bkgClass;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string status;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NIP;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string agreement;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ruleNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "NMTOKENS")]
    public string segmentProperties;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string confirmNbr;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string cancelNbr;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string overrideStatus;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MBOProductCode;
}
