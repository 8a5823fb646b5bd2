namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class PriceVarianceRuleNoticeTypeQuery7
    {
        [System.Xml.Serialization.XmlElementAttribute("PriceVarianceRule")]
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule7[] PriceVarianceRule;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceRuleInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceRuleIndSpecified;
    }
}
