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
    public class PricingParametersNoticeTypeResults13
    {
        /// <remarks />
        [XmlAttribute]
        public bool AutoExchangeInd;

        /// <remarks />
        [XmlIgnore]
        public bool AutoExchangeIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool AwardIncludedInd;

        /// <remarks />
        [XmlIgnore]
        public bool AwardIncludedIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool AwardOnlyInd;

        /// <remarks />
        [XmlIgnore]
        public bool AwardOnlyIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool SimpleInd;

        /// <remarks />
        [XmlIgnore]
        public bool SimpleIndSpecified;
    }
}
