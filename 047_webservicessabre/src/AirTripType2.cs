using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "AirTripType", Namespace = "http://services.sabre.com/STL/v01")]
    public enum AirTripType2
    {

        OneWay,

        OneWayOnly,

        Return,

        Circle,

        OpenJaw,

        Other,

        Outbound,

        OutboundSeasonRoundtrip,

        [XmlEnum("Non-directional")]
        Nondirectional,

        Inbound,

        Roundtrip,
    }
}
