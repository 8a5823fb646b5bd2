using System.Xml.Serialization;

namespace webservices.amadeus;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PayIssueTypes_v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MethodOfPaymentTypeCard {
    public MethodOfPaymentTypeCardAddressVerificationSystemValue? AddressVerificationSystemValue;
    [System.Xml.Serialization.XmlElementAttribute("MagneticTrack")]
    public MethodOfPaymentTypeCardMagneticTrack[]? MagneticTrack;
    public MethodOfPaymentTypeCardIssuance? Issuance;
    public MethodOfPaymentTypeCardPrimaryAccountNumber? PrimaryAccountNumber;
    public MethodOfPaymentTypeCardCVV? CVV;
    public MethodOfPaymentTypeCardApprovalCode? ApprovalCode;
    public MethodOfPaymentTypeCardVendor? Vendor;
    public MethodOfPaymentTypeCardValidity? Validity;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? HolderName;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? FraudStatus;
}
