namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningType", Namespace="http://xml.amadeus.com/2010/06/Types_v3")]
[System.Xml.Serialization.XmlRootAttribute("WarningType", Namespace="http://xml.amadeus.com/2010/06/Types_v3", IsNullable=true)]
public class WarningType3 : FreeTextType2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ShortText;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
    public string DocURL;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Tag;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RecordID;
}
