using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks />
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class PriceVarianceRuleNoticeTypeQueryPriceVarianceRule13
    {
        /// <remarks />
        [XmlElement(DataType="positiveInteger")]
        public string SequenceNbr;

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleID13 RuleID;

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleAcceptableVariance13 AcceptableVariance;

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleName13 Name;

        /// <remarks />
        public string Owner;

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleRuleValid13 RuleValid;

        /// <remarks />
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRuleCurrencies13 Currencies;

        /// <remarks />
        public Associations13 Associations;

        /// <remarks />
        public Remarks13 Remarks;
    }
}
