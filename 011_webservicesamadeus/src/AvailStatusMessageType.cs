namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
public class AvailStatusMessageType {
    public StatusApplicationControlType StatusApplicationControl;

    public LengthsOfStayType LengthsOfStay;

    [System.Xml.Serialization.XmlArrayItem("BestAvailableRate", IsNullable = false)]
    public AvailStatusMessageTypeBestAvailableRate[] BestAvailableRates;

    public AvailStatusMessageTypeHurdleRate HurdleRate;

    public AvailStatusMessageTypeDelta Delta;

    public UniqueID_Type2 UniqueID;

    public AvailStatusMessageTypeRestrictionStatus RestrictionStatus;

    [System.Xml.Serialization.XmlAttribute]
    public bool Override;
    [System.Xml.Serialization.XmlIgnore]
    public bool OverrideSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public AvailStatusMessageTypeBookingLimitMessageType BookingLimitMessageType;
    [System.Xml.Serialization.XmlIgnore]
    public bool BookingLimitMessageTypeSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public long BookingLimit;
    [System.Xml.Serialization.XmlIgnore]
    public bool BookingLimitSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public long LocatorID;
    [System.Xml.Serialization.XmlIgnore]
    public bool LocatorIDSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public long BookingThreshold;
    [System.Xml.Serialization.XmlIgnore]
    public bool BookingThresholdSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public AvailStatusMessageTypeRoomGender RoomGender;
    [System.Xml.Serialization.XmlIgnore]
    public bool RoomGenderSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool SharedRoomInd;
    [System.Xml.Serialization.XmlIgnore]
    public bool SharedRoomIndSpecified;
}
