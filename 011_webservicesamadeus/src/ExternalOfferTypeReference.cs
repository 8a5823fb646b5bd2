using System.Xml.Serialization;

namespace webservices.amadeus;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ExternalOfferTypeReference {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? Owner;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? Number;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? additionalInformation;
}
