using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
public class CarRateQualifiersTypeGuaranteePrepaid2
{
    [XmlAttribute]
    public bool returnGuaranteedRates;

    [XmlIgnore()]
    public bool returnGuaranteedRatesSpecified;

    [XmlAttribute]
    public bool returnPrepaidRates;

    [XmlIgnore()]
    public bool returnPrepaidRatesSpecified;

    [XmlAttribute]
    public bool returnRegularRates;

    [XmlIgnore()]
    public bool returnRegularRatesSpecified;
}
