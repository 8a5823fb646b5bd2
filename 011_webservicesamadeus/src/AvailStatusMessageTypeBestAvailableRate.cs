namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AvailStatusMessageTypeBestAvailableRate {
    [System.Xml.Serialization.XmlAttribute]
    public long LengthOfStayTime;
    [System.Xml.Serialization.XmlIgnore]
    public bool LengthOfStayTimeSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public TimeUnitType1 LengthOfStayTimeUnit;
    [System.Xml.Serialization.XmlIgnore]
    public bool LengthOfStayTimeUnitSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string RatePlanCode;

    [System.Xml.Serialization.XmlAttribute]
    public decimal Amount;
    [System.Xml.Serialization.XmlIgnore]
    public bool AmountSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string CurrencyCode;

    [System.Xml.Serialization.XmlAttribute]
    public long DecimalPlaces;
    [System.Xml.Serialization.XmlIgnore]
    public bool DecimalPlacesSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool TaxInclusive;
    [System.Xml.Serialization.XmlIgnore]
    public bool TaxInclusiveSpecified;
}
