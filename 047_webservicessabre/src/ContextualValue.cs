using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="http://www.OpenTravel.org/ns/OTA2/AppInfo_v01_00")]
[XmlRootAttribute(Namespace="http://www.OpenTravel.org/ns/OTA2/AppInfo_v01_00", IsNullable=true)]
public partial class ContextualValue {
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string context;
    
    /// <remarks/>
    [XmlTextAttribute()]
    public string Value;
}
