using System.Xml.Serialization;

namespace webservices.amadeus;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PayIssueTypes_v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MethodOfPaymentTypeLoyaltyRedemption {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? CertificateNumber;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? MemberNumber;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? ProgramName;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? PromotionCode;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String?[]? PromotionVendorCode;
}
