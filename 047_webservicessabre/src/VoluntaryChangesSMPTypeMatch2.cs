using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
    public enum VoluntaryChangesSMPTypeMatch2
    {

        All,

        Any,

        Info,
    }
}
