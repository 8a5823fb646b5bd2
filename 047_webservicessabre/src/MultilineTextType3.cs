using System;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MultilineTextType", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Xml.Serialization.XmlRootAttribute("MultilineTextType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class MultilineTextType3 {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TextLine")]
    public string[] TextLine;
}
