using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="Currency", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
[XmlRootAttribute("Currency", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
public partial class Currency2 {
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string Name;
    
    /// <remarks/>
    [XmlTextAttribute()]
    public CurrencyCodeList2 Value;
}
