using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BasicGuestInformation1))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedGuestInformation1))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseGuestInformation1))]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "GuestName",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class GuestName1
{
    [System.Xml.Serialization.XmlAttributeAttribute()] public string Title;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string FirstName;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string LastName;
}
