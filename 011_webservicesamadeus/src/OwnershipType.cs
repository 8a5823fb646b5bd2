namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/AppMdw_CommonTypes_v3")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/AppMdw_CommonTypes_v3", IsNullable=true)]
public class OwnershipType {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OrganizationCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApplicationLabel;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CompanyCode;
}
