using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PriceVarianceRuleNoticeType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlRoot("PriceVarianceRuleNoticeType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
public class PriceVarianceRuleNoticeType7 : TrxProcessObjectBaseType7
{
    private object itemField;

    [XmlElement("Query", typeof(PriceVarianceRuleNoticeTypeQuery7))]
    [XmlElement("Results", typeof(PriceVarianceRuleNoticeTypeResults7))]
    public object Item
    {
        get
        {
            return itemField;
        }
        set
        {
            itemField = value;
        }
    }
}
