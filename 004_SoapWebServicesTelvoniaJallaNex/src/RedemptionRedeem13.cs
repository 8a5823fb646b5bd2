#pragma warning disable CS1591

namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    public class RedemptionRedeem13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef16[] TravelerIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemSegmentIDRef13[] SegmentIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CurrencyConversion")]
        public RedemptionRedeemCurrencyConversion13[] CurrencyConversion;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RequiredAmount")]
        public RedemptionRedeemRequiredAmount13[] RequiredAmount;
        
        /// <remarks/>
        public RedemptionRedeemRedemptionAmountCalc13 RedemptionAmountCalc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public RedemptionRedeemOffer26[] Offer;
        
        /// <remarks/>
        public RedemptionRedeemSlider13 Slider;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;
    }
}

#pragma warning restore CS1591
