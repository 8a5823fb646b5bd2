using System.Xml.Serialization;

namespace webservices.amadeus;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MethodOfPaymentType", Namespace="http://xml.amadeus.com/2010/06/PayIssueTypes_v1")]
[System.Xml.Serialization.XmlRootAttribute("MethodOfPaymentType", Namespace="http://xml.amadeus.com/2010/06/PayIssueTypes_v1", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MethodOfPaymentType1 {
    [System.Xml.Serialization.XmlElementAttribute("Card", typeof(MethodOfPaymentTypeCard))]
    [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(MethodOfPaymentTypeCash))]
    [System.Xml.Serialization.XmlElementAttribute("Invoice", typeof(MethodOfPaymentTypeInvoice))]
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(MethodOfPaymentTypeLoyaltyRedemption))]
    [System.Xml.Serialization.XmlElementAttribute("Miscellaneous", typeof(MethodOfPaymentTypeMiscellaneous1))]
    public Object? Item;
    public MethodOfPaymentTypeInstalmentPlan? InstalmentPlan;
    [System.Xml.Serialization.XmlElementAttribute("Value")]
    public MethodOfPaymentTypeValue[]? Value;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FOPStatusType1 Status;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StatusSpecified;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? Code;
}
