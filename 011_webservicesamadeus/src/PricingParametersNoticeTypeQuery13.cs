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
    public class PricingParametersNoticeTypeQuery13
    {
        /// <remarks />
        [XmlAttribute]
        public bool AutoExchangeReqInd;

        /// <remarks />
        [XmlIgnore]
        public bool AutoExchangeReqIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool IncludeAwardReqInd;

        /// <remarks />
        [XmlIgnore]
        public bool IncludeAwardReqIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool AwardOnlyReqInd;

        /// <remarks />
        [XmlIgnore]
        public bool AwardOnlyReqIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool SimpleReqInd;

        /// <remarks />
        [XmlIgnore]
        public bool SimpleReqIndSpecified;
    }
}
