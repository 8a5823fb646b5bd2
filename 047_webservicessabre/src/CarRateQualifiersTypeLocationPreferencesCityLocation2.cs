using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
    public enum CarRateQualifiersTypeLocationPreferencesCityLocation2
    {

        E,

        N,

        S,

        W,

        C,

        R,

        A,

        I,

        O,

        P,

        X,

        H,
    }
}
