using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
public class ModifyFieldGroup {
    
    [System.Xml.Serialization.XmlElementAttribute("ModifyField")]
    public ModifyField[] ModifyField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Protected;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Inheritable;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string MinOccurs;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string MaxOccurs;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeUpdateAction Action;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Force;

    public ModifyFieldGroup() {
        this.Protected = false;
        this.Inheritable = false;
        this.Force = false;
    }
}
