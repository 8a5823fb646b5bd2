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
public class ETR_CoachType
{
    /// <remarks/>
    public RailProviderType serviceProvider;

    /// <remarks/>
    public string identifier;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("seatNbr")]
    public string[] seatNbr;

    /// <remarks/>
    public ETR_CoachTypeStart start;

    /// <remarks/>
    public ETR_CoachTypeEnd end;

    /// <remarks/>
    public ETR_CoachTypeVehicle vehicle;

    /// <remarks/>
    public MileageType mileage;

    /// <remarks/>
    public ETR_CoachTypeBaggage baggage;

    /// <remarks/>
    public ETR_CoachTypeCheckIn checkIn;

    /// <remarks/>
    public ETR_CoachTypeTicket ticket;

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
