namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule7
    {
        public long SequenceNbr;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNbrSpecified;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID7 RuleID;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance7 AcceptableVariance;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName7 Name;

        public string Owner;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid7 RuleValid;

        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies7 Currencies;

        public Associations7 Associations;

        public Remarks7 Remarks;
    }
}
