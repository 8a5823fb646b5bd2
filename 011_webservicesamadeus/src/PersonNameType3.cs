namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PersonNameType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
[System.Xml.Serialization.XmlRootAttribute("PersonNameType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
public class PersonNameType3 : PersonNameType2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NameVariety;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
    public string Language;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DisplayedName;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DisplayedNameSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RomanizationMethod;
}
