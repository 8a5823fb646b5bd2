using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AltBaggageV172_OfferType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class AltBaggageV172_OfferType9: BaggageOfferCoreType10 {
        
        public MultiAssociationType9 Associations;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="BaggageOfferCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [XmlIncludeAttribute(typeof(AltBaggageV172_OfferType9))]
    public class BaggageOfferCoreType10 {
        
        public BaggageOfferCoreTypeTotalPrice9 TotalPrice;
        
        public string ValidatingCarrier;
        
        [XmlArrayItemAttribute("BagDetail", IsNullable=false)]
        public BaggageOfferCoreTypeBagDetail9[] BagDetails;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class BaggageOfferCoreTypeTotalPrice9 {
        
        [XmlElementAttribute("AwardPricing", typeof(AwardPricing9))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPricing9))]
        [XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice9))]
        [XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice9))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice9))]
        public object Item;
    }
}
