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
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class V172_OfferTypeTotalPrice
    {
        [XmlElement("AwardPricing", typeof(AwardPricing))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice))]
        public object Item;
        [XmlAttribute(DataType = "token")]
        public string refs;
        public V172_OfferTypeTotalPrice()
        {
        }
    }
}
