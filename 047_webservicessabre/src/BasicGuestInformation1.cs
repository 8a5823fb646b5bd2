using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExtendedGuestInformation1))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseGuestInformation1))]
[System.Xml.Serialization.XmlTypeAttribute(
    TypeName = "BasicGuestInformation",
    Namespace = "http://services.sabre.com/res/or/v1_11")]
public partial class BasicGuestInformation1 : GuestName1
{
    [System.Xml.Serialization.XmlAttributeAttribute()] public string Email;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int Age;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AgeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()] public int Index;

    [System.Xml.Serialization.XmlIgnoreAttribute()] public bool IndexSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool LeadGuest;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string FrequentFlyerNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()] public string LoyaltyId;

    public BasicGuestInformation1()
    {
        this.LeadGuest = false;
    }
}
