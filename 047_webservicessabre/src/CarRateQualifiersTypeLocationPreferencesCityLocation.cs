using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/or/v1_11")]
    public enum CarRateQualifiersTypeLocationPreferencesCityLocation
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
