using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "V172_OfferType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("V172_OfferType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class V172_OfferType2
    {
        /// <remarks/>
        public V172_OfferTypeParameters2 Parameters;

        /// <remarks/>
        public string ValidatingCarrier;

        /// <remarks/>
        public OfferTimeLimitSetType3 TimeLimits;

        /// <remarks/>
        public V172_OfferTypeTotalPrice2 TotalPrice;

        /// <remarks/>
        [XmlElement(DataType = "token")]
        public string[] DescriptionReferences;

        /// <remarks/>
        [XmlElement(DataType = "token")]
        public string DisclosureRef;

        /// <remarks/>
        [XmlElement(DataType = "token")]
        public string[] BagDisclosureRefs;

        /// <remarks/>
        public OfferV172_PenaltyType2 Penalty;

        /// <remarks/>
        public Match2 Match;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string OfferID;

        /// <remarks/>
        [XmlAttribute()]
        public string Owner;

        /// <remarks/>
        [XmlAttribute()]
        public string OwnerType;

        /// <remarks/>
        [XmlAttribute()]
        public bool RequestedDateInd;

        /// <remarks/>
        [XmlIgnore()]
        public bool RequestedDateIndSpecified;

        /// <remarks/>
        [XmlAttribute()]
        public string WebAddressID;
    }
}
