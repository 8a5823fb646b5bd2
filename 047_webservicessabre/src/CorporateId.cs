using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
[XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
public partial class CorporateId {
    
    /// <remarks/>
    [XmlElementAttribute("code")]
    public string[] code;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public bool force;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool forceSpecified;
}
