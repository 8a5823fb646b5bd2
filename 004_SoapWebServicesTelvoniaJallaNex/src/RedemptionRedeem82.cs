#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class RedemptionRedeem82 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef84[] TravelerIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemSegmentIDRef82[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("CurrencyConversion")]
        public RedemptionRedeemCurrencyConversion82[] CurrencyConversion;
        
        [System.Xml.Serialization.XmlElementAttribute("RequiredAmount")]
        public RedemptionRedeemRequiredAmount82[] RequiredAmount;
        
        public RedemptionRedeemRedemptionAmountCalc82 RedemptionAmountCalc;
        
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public RedemptionRedeemOffer164[] Offer;
        
        public RedemptionRedeemSlider82 Slider;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;
    }
}

#pragma warning restore 1591
