using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = NamespaceConstants.OrderReshopRS)]
    public class BaggageItemTypeBagDetailPrice14
    {
        /// <remarks/>
        [XmlElement("AwardPricing", typeof(AwardPricing14))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing14))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
        public object Item { get; set; }
    }
}
