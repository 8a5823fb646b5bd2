using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public class CurrencyConversionType 
{
    [XmlAttribute]
    public string FromCurrency;

    [XmlAttribute]
    public string ToCurrency;

    [XmlAttribute]
    public double ExchangeRateOne;

    [XmlIgnore]
    public bool ExchangeRateOneSpecified;

    [XmlAttribute]
    public short DecimalPlacesForRateOne;

    [XmlIgnore]
    public bool DecimalPlacesForRateOneSpecified;

    [XmlAttribute]
    public string IntermmediateCurrency;

    [XmlAttribute]
    public double ExchangeRateTwo;

    [XmlIgnore]
    public bool ExchangeRateTwoSpecified;

    [XmlAttribute]
    public short DecimalPlacesForRateTwo;

    [XmlIgnore]
    public bool DecimalPlacesForRateTwoSpecified;

    [XmlAttribute]
    public string EffectiveDate;

    [XmlAttribute]
    public string DiscontinueDate;
}
