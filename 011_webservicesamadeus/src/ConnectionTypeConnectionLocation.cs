using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class ConnectionTypeConnectionLocation : LocationType4
{
    [XmlAttribute]
    public bool Inclusive;

    [XmlIgnore()]
    public bool InclusiveSpecified;

    [XmlAttribute]
    public PreferLevelType PreferLevel;

    [XmlIgnore()]
    public bool PreferLevelSpecified;

    [XmlAttribute(DataType = "nonNegativeInteger")]
    public string MinChangeTime;

    [XmlAttribute]
    public ConnectionTypeConnectionLocationConnectionInfo ConnectionInfo;

    [XmlIgnore()]
    public bool ConnectionInfoSpecified;

    [XmlAttribute]
    public bool MultiAirportCityInd;

    [XmlIgnore()]
    public bool MultiAirportCityIndSpecified;

    [XmlAttribute]
    public ConnectionTypeConnectionLocationConnectType ConnectType;

    [XmlIgnore()]
    public bool ConnectTypeSpecified;
}
