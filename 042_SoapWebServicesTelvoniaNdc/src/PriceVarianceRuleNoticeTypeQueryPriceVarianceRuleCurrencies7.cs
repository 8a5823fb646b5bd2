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
public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies7
{
    private CurrencyCodeType8[] inputCodeField;

    private CurrencyCodeType8[] settlementCodeField;

    [XmlElement("InputCode")]
    public CurrencyCodeType8[] InputCode
    {
        get
        {
            return inputCodeField;
        }
        set
        {
            inputCodeField = value;
        }
    }

    [XmlElement("SettlementCode")]
    public CurrencyCodeType8[] SettlementCode
    {
        get
        {
            return settlementCodeField;
        }
        set
        {
            settlementCodeField = value;
        }
    }
}
