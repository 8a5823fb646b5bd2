using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
public class TravelerGroupInfo : typeAccountTypeProfileInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("Address")]
    public Address[] Address;
    
    [System.Xml.Serialization.XmlElementAttribute("Phone")]
    public Phone[] Phone;
    
    [System.Xml.Serialization.XmlElementAttribute("ElectronicAddress")]
    public ElectronicAddress[] ElectronicAddress;
    
    [System.Xml.Serialization.XmlElementAttribute("ExternalIdentifier")]
    public ExternalIdentifier[] ExternalIdentifier;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LocalLanguageName;
}
