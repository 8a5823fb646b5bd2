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
    public class V172_OfferTypeParameters2
    {
        /// <remarks/>
        public long TotalItemQuantity;

        /// <remarks/>
        [XmlIgnore()]
        public bool TotalItemQuantitySpecified;

        /// <remarks/>
        [XmlElement("PTC_Priced")]
        public PTC_Priced2[] PTC_Priced;

        /// <remarks/>
        [XmlAttribute()]
        public bool ApplyToAllInd;

        /// <remarks/>
        [XmlIgnore()]
        public bool ApplyToAllIndSpecified;

        /// <remarks/>
        [XmlAttribute()]
        public bool RedemptionOnlyInd;

        /// <remarks/>
        [XmlIgnore()]
        public bool RedemptionOnlyIndSpecified;
    }
}
