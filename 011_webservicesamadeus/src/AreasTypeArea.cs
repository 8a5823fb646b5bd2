namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AreasTypeArea {
    public ParagraphType1 AreaDescription;

    [System.Xml.Serialization.XmlAttribute]
    public string AreaID;

    [System.Xml.Serialization.XmlAttribute]
    public string CityCode;

    [System.Xml.Serialization.XmlAttribute]
    public string StateProvCode;

    [System.Xml.Serialization.XmlAttribute]
    public string CountryCode;
}
