using System.Xml.Serialization;

namespace webservices.amadeus;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PayIssueTypes_v1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MethodOfPaymentTypeInstalmentPlan {
    [System.Xml.Serialization.XmlElementAttribute("Instalment")]
    public MethodOfPaymentTypeInstalmentPlanInstalment[]? Instalment;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? Number;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? InterestRate;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String? Supplier;
}
