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
public class PermissionSearchRsp : BaseRsp {
    
    /// <remarks />
    [System.Xml.Serialization.XmlElementAttribute("PermissionInfo")]
    public PermissionInfo[] PermissionInfo;
    
    /// <remarks />
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MoreResults;
    
    /// <remarks />
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MoreResultsSpecified;
}
