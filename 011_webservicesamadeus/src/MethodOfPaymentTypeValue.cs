using System.Xml.Serialization;

namespace webservices.amadeus;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PayIssueTypes_v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MethodOfPaymentTypeValue {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long Amount;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmountSpecified;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PaymentFormTypePriceMiscValue MiscValue;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MiscValueSpecified;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? FareType;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? PointsType;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? Type;
}
