namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class BaggageOfferCoreTypeTotalPrice5 {
    
    [XmlElement("AwardPricing", typeof(AwardPricing5))]
    [XmlElement("CombinationPricing", typeof(CombinationPricing5))]
    [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice5))]
    [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice5))]
    [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice5))]
    public object Item;
}
