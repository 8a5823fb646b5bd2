namespace webservices.sabre;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://opentravel.org/common/v02", IsNullable=true)]
public partial class ContextualCode {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string context;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
    public string URL;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
