using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
public class HierarchyLevel {
    
    [System.Xml.Serialization.XmlElementAttribute("DefaultTemplate")]
    public DefaultTemplate[] DefaultTemplate;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string HierarchyLevelID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeProfileType3 ProfileType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int LevelNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int TemplateID;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemplateIDSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int TemplateVersion;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemplateVersionSpecified;
}
