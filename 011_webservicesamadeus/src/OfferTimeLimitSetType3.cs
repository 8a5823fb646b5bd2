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
    [XmlType(TypeName = "OfferTimeLimitSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("OfferTimeLimitSetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class OfferTimeLimitSetType3
    {
        /// <remarks/>
        public OfferTimeLimitSetTypeOfferExpiration2 OfferExpiration;

        /// <remarks/>
        public CoreDateGrpType2 Payment;

        /// <remarks/>
        [XmlArrayItem("OtherLimit", IsNullable = false)]
        public OfferTimeLimitSetTypeOtherLimit2[] OtherLimits;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
