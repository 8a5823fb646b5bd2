namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CodeType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
[System.Xml.Serialization.XmlRootAttribute("CodeType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
public class CodeType1 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Owner;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ListName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ListCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Desc;
}
