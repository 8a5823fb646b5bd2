using System.Xml.Serialization;

namespace webservices.amadeus;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PayIssueTypes_v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MethodOfPaymentTypeCardAddressVerificationSystemValue {
    [System.Xml.Serialization.XmlElementAttribute("Line")]
    public String[]? Line;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? CityName;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? PostalCode;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? Country;
}
