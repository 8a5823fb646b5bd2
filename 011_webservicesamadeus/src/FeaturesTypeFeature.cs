namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class FeaturesTypeFeature {
    public FeaturesTypeFeatureCharge Charge;

    public MultimediaDescriptionsType1 MultimediaDescriptions;

    public string DescriptiveText;

    [System.Xml.Serialization.XmlAttribute]
    public string CodeDetail;

    [System.Xml.Serialization.XmlAttribute]
    public bool Removal;
    [System.Xml.Serialization.XmlIgnore]
    public bool RemovalSpecified;

    [System.Xml.Serialization.XmlAttribute]
    public string AccessibleCode;

    [System.Xml.Serialization.XmlAttribute]
    public string SecurityCode;

    [System.Xml.Serialization.XmlAttribute]
    public string ExistsCode;

    [System.Xml.Serialization.XmlAttribute]
    public string ProximityCode;

    [System.Xml.Serialization.XmlAttribute]
    public string ID;
}
