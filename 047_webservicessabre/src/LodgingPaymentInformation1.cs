namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "LodgingPaymentInformation",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class LodgingPaymentInformation1
{
    public LodgingPaymentInformationFormOfPaymentReference1 FormOfPaymentReference;

    [System.Xml.Serialization.XmlAttributeAttribute()] public LodgingPaymentTypeCode1 Type;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TypeSpecified;
}
