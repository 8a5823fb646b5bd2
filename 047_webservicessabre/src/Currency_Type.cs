using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
[XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
public partial class Currency {
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string Name;
    
    /// <remarks/>
    [XmlTextAttribute()]
    public CurrencyCodeList1 Value;
}
