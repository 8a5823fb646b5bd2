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
public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName7
{
    private string valueField;

    [XmlText]
    public string Value
    {
        get
        {
            return valueField;
        }
        set
        {
            valueField = value;
        }
    }
}
