using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
public partial class PriceVarianceRuleTypeEffectivePeriod14 {
    private object itemField;
    
    [XmlElement("DatePeriod", typeof(DatePeriod14))]
    [XmlElement("DateTimePeriod", typeof(DateTimePeriod14))]
    [XmlElement("DayPeriod", typeof(DayPeriod14))]
    [XmlElement("MonthPeriod", typeof(MonthPeriod14))]
    [XmlElement("QuarterPeriod", typeof(QuarterPeriod14))]
    [XmlElement("TimePeriod", typeof(TimePeriod14))]
    [XmlElement("YearMonthPeriod", typeof(YearMonthPeriod14))]
    [XmlElement("YearPeriod", typeof(YearPeriod14))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
}
