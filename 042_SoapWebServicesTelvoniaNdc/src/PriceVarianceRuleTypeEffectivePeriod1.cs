#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class PriceVarianceRuleTypeEffectivePeriod1 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod1))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod1))]
        [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod1))]
        [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod1))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod1))]
        [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod1))]
        [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod1))]
        [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod1))]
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

#pragma warning restore 1591
