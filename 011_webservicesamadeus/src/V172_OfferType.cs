using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [XmlRoot(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class V172_OfferType
    {
        [XmlElement]
        public V172_OfferTypeParameters Parameters;
        [XmlElement]
        public string ValidatingCarrier;
        [XmlElement]
        public OfferTimeLimitSetType TimeLimits;
        [XmlElement]
        public V172_OfferTypeTotalPrice TotalPrice;
        [XmlElement("DescriptionReferences", DataType = "token")]
        public string[] DescriptionReferences;
        [XmlElement(DataType = "token")]
        public string DisclosureRef;
        [XmlElement("BagDisclosureRefs", DataType = "token")]
        public string[] BagDisclosureRefs;
        [XmlElement]
        public OfferV172_PenaltyType Penalty;
        [XmlElement]
        public Match1 Match;
        [XmlAttribute(DataType = "token")]
        public string OfferID;
        [XmlAttribute]
        public string Owner;
        [XmlAttribute]
        public string OwnerType;
        [XmlAttribute]
        public bool RequestedDateInd;
        [XmlIgnore]
        public bool RequestedDateIndSpecified;
        [XmlAttribute]
        public string WebAddressID;
        public V172_OfferType()
        {
        }
    }
}
