using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "CustomerComplexType", Namespace = "http://services.sabre.com/sp/eab/v3_10")]
    public enum CustomerComplexType2
    {

        REGULAR,

        TVLYPREF,

        PREFELITE,

        LOYALTY,
    }
}
