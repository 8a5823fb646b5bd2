using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
[XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public partial class Country {
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string name;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string alpha2Code;
    
    /// <remarks/>
    [XmlTextAttribute()]
    public string Value;
}
