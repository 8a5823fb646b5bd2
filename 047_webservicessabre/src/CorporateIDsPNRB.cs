using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CorporateIDs.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[XmlRootAttribute("CorporateIDs.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public partial class CorporateIDsPNRB {
    
    /// <remarks/>
    [XmlElementAttribute("CorporateID")]
    public CorporateIDPNRB[] CorporateID;
}
