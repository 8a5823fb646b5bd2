using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "PreferLevelType", Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
    public enum PreferLevelType2
    {

        Unacceptable,

        Preferred,
    }
}
