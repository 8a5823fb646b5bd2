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
public class PointsRedemptionType 
{
    [XmlAttribute(DataType="integer")]
    public string TotalPoints;

    [XmlAttribute(DataType="integer")]
    public string BaseFarePoints;

    [XmlAttribute]
    public float BaseFareConversionRate;

    [XmlIgnore]
    public bool BaseFareConversionRateSpecified;

    [XmlAttribute(DataType="integer")]
    public string TotalSurcharges;

    [XmlAttribute]
    public float SurchargesConversionRate;

    [XmlIgnore]
    public bool SurchargesConversionRateSpecified;

    [XmlAttribute(DataType="integer")]
    public string TotalTaxes;

    [XmlAttribute]
    public float TaxConversionRate;

    [XmlIgnore]
    public bool TaxConversionRateSpecified;

    [XmlAttribute(DataType="integer")]
    public string MinimumPoints;
}
