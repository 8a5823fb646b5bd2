namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AvailStatusMessageTypeRestrictionStatus {
    [System.Xml.Serialization.XmlAttribute]
    public RatePlanTypeRestrictionStatusRestriction Restriction;
    [System.Xml.Serialization.XmlIgnore]
    public bool RestrictionSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public AvailabilityStatusType Status;
    [System.Xml.Serialization.XmlIgnore]
    public bool StatusSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool SellThroughOpenIndicator;
    [System.Xml.Serialization.XmlIgnore]
    public bool SellThroughOpenIndicatorSpecified;

    [System.Xml.Serialization.XmlAttribute(DataType = "duration")]
    public string MaxAdvancedBookingOffset;

    [System.Xml.Serialization.XmlAttribute(DataType = "duration")]
    public string MinAdvancedBookingOffset;
}
