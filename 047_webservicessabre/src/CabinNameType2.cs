using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(TypeName = "CabinNameType", Namespace = "http://services.sabre.com/sp/eab/v3_10")]
    public enum CabinNameType2
    {

        PremiumFirst,

        First,

        PremiumBusiness,

        Business,

        PremiumEconomy,

        Economy,

        Y,

        S,

        C,

        J,

        F,

        P,
    }
}
