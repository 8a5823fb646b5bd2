using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class APISRequirements {
    
    [System.Xml.Serialization.XmlElementAttribute("Document")]
    public Document[] Document;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Level;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool GenderRequired;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GenderRequiredSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DateOfBirthRequired;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateOfBirthRequiredSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RequiredDocuments;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool NationalityRequired;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NationalityRequiredSpecified;
}
