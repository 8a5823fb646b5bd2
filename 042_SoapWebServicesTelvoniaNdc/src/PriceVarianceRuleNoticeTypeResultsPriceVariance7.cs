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
public class PriceVarianceRuleNoticeTypeResultsPriceVariance7
{
    private PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID7 ruleIDField;

    private PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount7 amountField;

    private Associations7 associationsField;

    public PriceVarianceRuleNoticeTypeResultsPriceVarianceRuleID7 RuleID
    {
        get
        {
            return ruleIDField;
        }
        set
        {
            ruleIDField = value;
        }
    }

    public PriceVarianceRuleNoticeTypeResultsPriceVarianceAmount7 Amount
    {
        get
        {
            return amountField;
        }
        set
        {
            amountField = value;
        }
    }

    public Associations7 Associations
    {
        get
        {
            return associationsField;
        }
        set
        {
            associationsField = value;
        }
    }
}
