namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressType", Namespace="http://xml.amadeus.com/2010/06/AppMdw_CommonTypes_v3")]
[System.Xml.Serialization.XmlRootAttribute("AddressType", Namespace="http://xml.amadeus.com/2010/06/AppMdw_CommonTypes_v3", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressWithModeType))]
public class AddressType10 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Value;
}
