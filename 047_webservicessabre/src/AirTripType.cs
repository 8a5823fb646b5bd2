using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://services.sabre.com/res/or/v1_11")]
    public enum AirTripType
    {

        OneWay,

        Return,

        Circle,

        OpenJaw,

        Other,
    }
}
