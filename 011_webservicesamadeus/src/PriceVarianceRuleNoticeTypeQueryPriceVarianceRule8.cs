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
public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule8 
{
    /// <remarks/>
    public long SequenceNbr { get; set; }

    /// <remarks/>
    [XmlIgnore]
    public bool SequenceNbrSpecified { get; set; }

    /// <remarks/>
    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID8 RuleID { get; set; }

    /// <remarks/>
    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance8 AcceptableVariance { get; set; }

    /// <remarks/>
    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName8 Name { get; set; }

    /// <remarks/>
    public string Owner { get; set; }

    /// <remarks/>
    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid8 RuleValid { get; set; }

    /// <remarks/>
    public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies8 Currencies { get; set; }

    /// <remarks/>
    public Associations8 Associations { get; set; }

    /// <remarks/>
    public Remarks8 Remarks { get; set; }
}
