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
public class PersonNameType
{
    [XmlElement("NamePrefix")]
    public string[] NamePrefix;

    [XmlElement("GivenName")]
    public string[] GivenName;

    [XmlElement("MiddleName")]
    public string[] MiddleName;

    public string SurnamePrefix;

    public string Surname;

    [XmlElement("NameSuffix")]
    public string[] NameSuffix;

    [XmlElement("NameTitle")]
    public string[] NameTitle;

    public PersonNameTypeDocument Document;

    [XmlAttribute]
    public AddressTypeShareSynchInd ShareSynchInd;

    [XmlIgnore()]
    public bool ShareSynchIndSpecified;

    [XmlAttribute]
    public AddressTypeShareMarketInd ShareMarketInd;

    [XmlIgnore()]
    public bool ShareMarketIndSpecified;

    [XmlAttribute]
    public string NameType;
}
