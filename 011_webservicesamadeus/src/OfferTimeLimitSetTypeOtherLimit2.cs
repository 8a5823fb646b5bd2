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
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class OfferTimeLimitSetTypeOtherLimit2
    {
        /// <remarks/>
        public PriceGuaranteeTimeLimit2 PriceGuaranteeTimeLimit;

        /// <remarks/>
        public TicketByTimeLimit2 TicketByTimeLimit;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string ObjectKey;
    }
}
