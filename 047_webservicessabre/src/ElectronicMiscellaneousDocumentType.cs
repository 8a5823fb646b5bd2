using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
    public enum ElectronicMiscellaneousDocumentType
    {

        [XmlEnum("1")]
        Item1,

        [XmlEnum("2")]
        Item2,

        [XmlEnum("3")]
        Item3,

        [XmlEnum("4")]
        Item4,

        [XmlEnum("5")]
        Item5,

        [XmlEnum(" ")]
        Item,
    }
}
