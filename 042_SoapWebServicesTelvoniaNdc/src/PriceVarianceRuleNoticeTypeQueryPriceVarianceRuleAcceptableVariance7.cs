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
public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance7
{
    private CurrencyAmountValue7 currencyAmountValueField;

    private decimal percentageValueField;

    public CurrencyAmountValue7 CurrencyAmountValue
    {
        get
        {
            return currencyAmountValueField;
        }
        set
        {
            currencyAmountValueField = value;
        }
    }

    public decimal PercentageValue
    {
        get
        {
            return percentageValueField;
        }
        set
        {
            percentageValueField = value;
        }
    }
}
