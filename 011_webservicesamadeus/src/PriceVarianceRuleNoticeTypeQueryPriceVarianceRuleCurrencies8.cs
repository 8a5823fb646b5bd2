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
public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies8 
{
    /// <remarks/>
    [XmlElement("InputCode")]
    public CurrencyCodeType8[] InputCode { get; set; }

    /// <remarks/>
    [XmlElement("SettlementCode")]
    public CurrencyCodeType8[] SettlementCode { get; set; }
}
