using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class AgreementsType {

    [System.Xml.Serialization.XmlElementAttribute("Certification")]
    public CertificationType[] Certification;

    [System.Xml.Serialization.XmlElementAttribute("AllianceConsortium")]
    public AllianceConsortiumType[] AllianceConsortium;

    [System.Xml.Serialization.XmlElementAttribute("CommissionInfo")]
    public CommissionInfoType[] CommissionInfo;

    [System.Xml.Serialization.XmlElementAttribute("ProfileSecurity")]
    public AgreementsTypeProfileSecurity[] ProfileSecurity;

    public ParagraphType1 ContractInformation;

    public TPA_Extensions1 TPA_Extensions;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
}
