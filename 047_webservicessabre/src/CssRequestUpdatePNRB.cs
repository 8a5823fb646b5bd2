using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CssRequestUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[XmlRootAttribute("CssRequestUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public partial class CssRequestUpdatePNRB {
    
    /// <remarks/>
    public string cssText;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string id;
}
