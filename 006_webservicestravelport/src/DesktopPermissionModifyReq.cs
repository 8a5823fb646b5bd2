namespace webservices.travelport;

using System.Diagnostics;
using System.Xml.Serialization;


/// <remarks />
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/security_v32_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
public class DesktopPermissionModifyReq : BaseReq {
    
    /// <remarks />
    [System.Xml.Serialization.XmlElementAttribute("ServicePermissionID")]
    public ServicePermissionID[] ServicePermissionID;
    
    /// <remarks />
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID;
    
    /// <remarks />
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
    
    /// <remarks />
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description;
    
    /// <remarks />
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CategoryCode;
    
    /// <remarks />
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Version;
}
