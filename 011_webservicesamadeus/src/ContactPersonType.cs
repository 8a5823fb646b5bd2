using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable = true)]
public class ContactPersonType
{
    public PersonNameType PersonName;

    [XmlElement("Telephone")]
    public ContactPersonTypeTelephone[] Telephone;

    [XmlElement("Address")]
    public AddressInfoType[] Address;

    [XmlElement("Email")]
    public EmailType[] Email;

    [XmlElement("URL")]
    public URL_Type[] URL;

    [XmlElement("CompanyName")]
    public CompanyNameType1[] CompanyName;

    [XmlElement("EmployeeInfo")]
    public EmployeeInfoType[] EmployeeInfo;

    [XmlAttribute]
    public AddressTypeShareSynchInd ShareSynchInd;

    [XmlIgnore()]
    public bool ShareSynchIndSpecified;

    [XmlAttribute]
    public AddressTypeShareMarketInd ShareMarketInd;

    [XmlIgnore()]
    public bool ShareMarketIndSpecified;

    [XmlAttribute]
    public bool DefaultInd;

    [XmlIgnore()]
    public bool DefaultIndSpecified;

    [XmlAttribute]
    public string ContactType;

    [XmlAttribute]
    public string Relation;

    [XmlAttribute]
    public bool EmergencyFlag;

    [XmlIgnore()]
    public bool EmergencyFlagSpecified;

    [XmlAttribute]
    public string RPH;

    [XmlAttribute]
    public string CommunicationMethodCode;

    [XmlAttribute]
    public string DocumentDistribMethodCode;
}
