namespace webservices.amadeus;

[System.Diagnostics.DebuggerStepThrough]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FPType {
    [System.Xml.Serialization.XmlElementAttribute("Payment")]
    public FPTypePayment[]? Payment;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PaymentGroupFunctionType Function;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FunctionSpecified;
}
