namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
public class AmountLiteType {
    public TotalType1 Base;

    [System.Xml.Serialization.XmlAttribute(DataType = "date")]
    public System.DateTime EffectiveDate;
    [System.Xml.Serialization.XmlIgnore]
    public bool EffectiveDateSpecified;

    [System.Xml.Serialization.XmlAttribute(DataType = "date")]
    public System.DateTime ExpireDate;
    [System.Xml.Serialization.XmlIgnore]
    public bool ExpireDateSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool ExpireDateExclusiveIndicator;
    [System.Xml.Serialization.XmlIgnore]
    public bool ExpireDateExclusiveIndicatorSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string AgeQualifyingCode;

    [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
    public string MinAge;

    [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
    public string MaxAge;

    [System.Xml.Serialization.XmlAttribute]
    public TimeUnitType1 AgeTimeUnit;
    [System.Xml.Serialization.XmlIgnore]
    public bool AgeTimeUnitSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string AgeBucket;

    [System.Xml.Serialization.XmlAttribute]
    public bool GuaranteedInd;
    [System.Xml.Serialization.XmlIgnore]
    public bool GuaranteedIndSpecified;
}
