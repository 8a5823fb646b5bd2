using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="Currency", Namespace="http://services.sabre.com/STL/v02")]
[XmlRootAttribute("Currency", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
public partial class Currency1 {
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string name;
    
    /// <remarks/>
    [XmlAttributeAttribute(DataType="positiveInteger")]
    public string decimalPlaces;
    
    /// <remarks/>
    [XmlTextAttribute()]
    public string Value;
}
