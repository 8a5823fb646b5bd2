using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable = true)]
public class CancelRuleType
{
    public PaymentCardType PaymentCard;

    [XmlAttribute]
    public string CancelByDate;

    [XmlAttribute]
    public decimal Amount;

    [XmlIgnore()]
    public bool AmountSpecified;

    [XmlAttribute]
    public decimal Percent;

    [XmlIgnore()]
    public bool PercentSpecified;

    [XmlAttribute]
    public CancelRuleTypeType Type;

    [XmlIgnore()]
    public bool TypeSpecified;
}
