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
    public class V172_OfferTypeTotalPrice2
    {
        /// <remarks/>
        [XmlElement("AwardPricing", typeof(AwardPricing2))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing2))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice2))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice2))]
        public object Item;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
