namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseGuestInformation1))]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "ExtendedGuestInformation",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class ExtendedGuestInformation1 : BasicGuestInformation1
{
    public ContactType2 Contact;
}
