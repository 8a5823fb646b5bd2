using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(Namespace = "http://eltatra.com/flx/OrderCancelRS", AnonymousType = true)]
public class PriceVarianceRuleNoticeTypeQuery7
{
    private PriceVarianceRuleNoticeTypeQueryPriceVarianceRule7[] priceVarianceRuleField;

    private bool varianceRuleIndField;

    private bool varianceRuleIndFieldSpecified;

    [XmlElement("PriceVarianceRule")]
    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule7[] PriceVarianceRule
    {
        get
        {
            return priceVarianceRuleField;
        }
        set
        {
            priceVarianceRuleField = value;
        }
    }

    [XmlAttribute]
    public bool VarianceRuleInd
    {
        get
        {
            return varianceRuleIndField;
        }
        set
        {
            varianceRuleIndField = value;
        }
    }

    [XmlIgnore]
    public bool VarianceRuleIndSpecified
    {
        get
        {
            return varianceRuleIndFieldSpecified;
        }
        set
        {
            varianceRuleIndFieldSpecified = value;
        }
    }
}
