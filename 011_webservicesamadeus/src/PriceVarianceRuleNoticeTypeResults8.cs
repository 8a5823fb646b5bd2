using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;


///<remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class PriceVarianceRuleNoticeTypeResults8 
{

    /// <remarks/>
    [XmlElement("PriceVariance")]
    public PriceVarianceRuleNoticeTypeResultsPriceVariance8[] PriceVariance { get; set; }

    /// <remarks/>
    [XmlAttribute]
    public bool VarianceAppliedInd { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool VarianceAppliedIndSpecified { get; set; }
}
