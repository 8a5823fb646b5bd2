using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IncludeInSchema = false)]
    public enum ItemChoiceType5
    {

        IssuingCityCode,

        StationNumber,
    }
}
