using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OfferMatchType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("OfferMatchType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class OfferMatchType2
    {
        /// <remarks/>
        public string Application;

        /// <remarks/>
        public OfferMatchTypeMatchResult2 MatchResult;

        /// <remarks/>
        public decimal Percentage;

        /// <remarks/>
        [XmlIgnore()]
        public bool PercentageSpecified;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
