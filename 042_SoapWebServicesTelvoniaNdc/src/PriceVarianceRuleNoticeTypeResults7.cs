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
public class PriceVarianceRuleNoticeTypeResults7
{
    private PriceVarianceRuleNoticeTypeResultsPriceVariance7[] priceVarianceField;

    private bool varianceAppliedIndField;

    private bool varianceAppliedIndFieldSpecified;

    [XmlElement("PriceVariance")]
    public PriceVarianceRuleNoticeTypeResultsPriceVariance7[] PriceVariance
    {
        get
        {
            return priceVarianceField;
        }
        set
        {
            priceVarianceField = value;
        }
    }

    [XmlAttribute]
    public bool VarianceAppliedInd
    {
        get
        {
            return varianceAppliedIndField;
        }
        set
        {
            varianceAppliedIndField = value;
        }
    }

    [XmlIgnore]
    public bool VarianceAppliedIndSpecified
    {
        get
        {
            return varianceAppliedIndFieldSpecified;
        }
        set
        {
            varianceAppliedIndFieldSpecified = value;
        }
    }
}
