using System;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DetailType", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Xml.Serialization.XmlRootAttribute("DetailType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class DetailType3 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string codeContext;
}
