using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CurrencyType", Namespace="http://services.sabre.com/res/or/v1_14")]
public partial class CurrencyType1 {
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string dual;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool mOverride;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool mOverrideSpecified;
}
