using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public class TaxDetailTypeAmount 
{
    [XmlAttribute]
    public double Amount;

    [XmlIgnore]
    public bool AmountSpecified;

    [XmlAttribute(DataType="integer")]
    public string PointsAmount;

    [XmlAttribute]
    public string CurrencyCode;

    [XmlAttribute]
    public double PublishedAmount;

    [XmlIgnore]
    public bool PublishedAmountSpecified;

    [XmlAttribute]
    public string PublishedCurrencyCode;
}
