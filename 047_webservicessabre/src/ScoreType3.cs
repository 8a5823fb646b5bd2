using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "ScoreType", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public enum ScoreType3
    {

        TDW,

        AL,

        MTO,

        CE,
    }
}
