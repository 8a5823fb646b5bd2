using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05")]
    public enum AddressTypeShareSynchInd
    {

        Yes,

        No,

        Inherit,
    }
}
