using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
    public enum BaggageProvisionType
    {

        A,

        C,

        B,

        CC,

        E,

        P,

        EE,
    }
}
