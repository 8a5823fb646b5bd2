using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "PromotionEnumtype", Namespace = "http://services.sabre.com/sp/eab/v3_10")]
    public enum PromotionEnumtype2
    {

        C,

        L,
    }
}
