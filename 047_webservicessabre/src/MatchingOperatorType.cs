using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://webservices.sabre.com/triprecord")]
    public enum MatchingOperatorType
    {

        EQUALS,

        LIKE,

        GT,

        LT,
    }
}
