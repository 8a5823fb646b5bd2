namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
public class DOW_RulesType {
    [System.Xml.Serialization.XmlAttribute]
    public bool Mon;
    [System.Xml.Serialization.XmlIgnore]
    public bool MonSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Tue;
    [System.Xml.Serialization.XmlIgnore]
    public bool TueSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Weds;
    [System.Xml.Serialization.XmlIgnore]
    public bool WedsSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Thur;
    [System.Xml.Serialization.XmlIgnore]
    public bool ThurSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Fri;
    [System.Xml.Serialization.XmlIgnore]
    public bool FriSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Sat;
    [System.Xml.Serialization.XmlIgnore]
    public bool SatSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public bool Sun;
    [System.Xml.Serialization.XmlIgnore]
    public bool SunSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public DOW_RulesTypeDOW_TypeCode DOW_TypeCode;
    [System.Xml.Serialization.XmlIgnore]
    public bool DOW_TypeCodeSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string Start;

    [System.Xml.Serialization.XmlAttribute]
    public string Duration;

    [System.Xml.Serialization.XmlAttribute]
    public string End;
}
