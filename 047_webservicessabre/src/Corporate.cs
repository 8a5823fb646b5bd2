using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
[XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
public partial class Corporate {
    
    /// <remarks/>
    public string CorporateId;
    
    /// <remarks/>
    public string CorporateDiscount;
}
