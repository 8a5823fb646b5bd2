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
    public class PriceVarianceRuleNoticeTypeQuery13
    {
        /// <remarks />
        [XmlElement("PriceVarianceRule")]
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule13[] PriceVarianceRule;

        /// <remarks />
        [XmlAttribute]
        public bool VarianceRuleInd;

        /// <remarks />
        [XmlIgnore]
        public bool VarianceRuleIndSpecified;
    }
}
