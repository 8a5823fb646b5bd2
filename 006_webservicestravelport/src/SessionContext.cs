using System.Xml.Serialization;
using SimpleSOAPClient.Models;

namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/soa/common/security/SessionContext_v1_0")]
[System.Xml.Serialization.XmlRootAttribute( Namespace="http://www.travelport.com/soa/common/security/SessionContext_v1_0", IsNullable=false)]
public partial class SessionContext : SoapHeader {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SessProp", typeof(SessionContextSessProp))]
    [System.Xml.Serialization.XmlElementAttribute("SessTok", typeof(SessionContextSessTok))]
    public object[] Items;
}
