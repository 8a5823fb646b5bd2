using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class GuestCountTypeGuestCount {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgeQualifyingCode;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Age;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Count;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgeBucket;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ResGuestRPH;
}
