namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class V172_PriceVarianceRuleTypeEffectivePeriod3
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatePeriod", typeof(DatePeriod3))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimePeriod", typeof(DateTimePeriod3))]
        [System.Xml.Serialization.XmlElementAttribute("DayPeriod", typeof(DayPeriod3))]
        [System.Xml.Serialization.XmlElementAttribute("MonthPeriod", typeof(MonthPeriod3))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod3))]
        [System.Xml.Serialization.XmlElementAttribute("TimePeriod", typeof(TimePeriod3))]
        [System.Xml.Serialization.XmlElementAttribute("YearMonthPeriod", typeof(YearMonthPeriod3))]
        [System.Xml.Serialization.XmlElementAttribute("YearPeriod", typeof(YearPeriod3))]
        public object Item;
    }
}
