using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
public class AgreementsTypeProfileSecurity {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AgreementsTypeProfileSecurityAccessingOrganizationType AccessingOrganizationType;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AccessingOrganizationTypeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AccessingOrganizationID;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AgreementsTypeProfileSecurityAccessType AccessType;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AccessTypeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TransferActionType1 TransferAction;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransferActionSpecified;
}
