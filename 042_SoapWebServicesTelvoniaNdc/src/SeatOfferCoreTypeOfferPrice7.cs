using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public class SeatOfferCoreTypeOfferPrice7
    {
        private object itemField;

        [XmlElementAttribute("AwardPricing", typeof(AwardPricing7))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPricing7))]
        [XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice7))]
        [XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice7))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice7))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
