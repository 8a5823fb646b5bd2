namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("ErrorType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class ErrorType4 : FreeTextType2 {
    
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
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NodeList;
}
