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
public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule7
{
    private string sequenceNbrField;

    private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID7 ruleIDField;

    private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance7 acceptableVarianceField;

    private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName7 nameField;

    private string ownerField;

    private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid7 ruleValidField;

    private PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies7 currenciesField;

    private Associations7 associationsField;

    private Remarks7 remarksField;

    [XmlElement(DataType = "positiveInteger")]
    public string SequenceNbr
    {
        get
        {
            return sequenceNbrField;
        }
        set
        {
            sequenceNbrField = value;
        }
    }

    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID7 RuleID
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

    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance7 AcceptableVariance
    {
        get
        {
            return acceptableVarianceField;
        }
        set
        {
            acceptableVarianceField = value;
        }
    }

    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName7 Name
    {
        get
        {
            return nameField;
        }
        set
        {
            nameField = value;
        }
    }

    public string Owner
    {
        get
        {
            return ownerField;
        }
        set
        {
            ownerField = value;
        }
    }

    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid7 RuleValid
    {
        get
        {
            return ruleValidField;
        }
        set
        {
            ruleValidField = value;
        }
    }

    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies7 Currencies
    {
        get
        {
            return currenciesField;
        }
        set
        {
            currenciesField = value;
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

    public Remarks7 Remarks
    {
        get
        {
            return remarksField;
        }
        set
        {
            remarksField = value;
        }
    }
}
