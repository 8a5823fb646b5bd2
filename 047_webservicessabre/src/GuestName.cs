namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    [XmlInclude(typeof(ResponseGuestInformation))]
    [XmlInclude(typeof(BasicGuestInformation))]
    [XmlInclude(typeof(ExtendedGuestInformation))]
    public partial class GuestName {
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string Title;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string FirstName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string LastName;
    }
}
