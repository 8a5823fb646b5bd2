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
    [XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class V172_OfferTypeParameters
    {
        [XmlElement(DataType = "positiveInteger")]
        public string TotalItemQuantity;
        [XmlElement("PTC_Priced")]
        public PTC_Priced[] PTC_Priced;
        [XmlAttribute]
        public bool ApplyToAllInd;
        [XmlIgnore]
        public bool ApplyToAllIndSpecified;
        [XmlAttribute]
        public bool RedemptionOnlyInd;
        [XmlIgnore]
        public bool RedemptionOnlyIndSpecified;
        public V172_OfferTypeParameters()
        {
        }
    }
}
