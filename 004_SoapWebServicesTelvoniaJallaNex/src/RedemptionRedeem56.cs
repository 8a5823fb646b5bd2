using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    public partial class RedemptionRedeem56 {
        
        /// <remarks/>
        [XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef58[] TravelerIDRef;
        
        /// <remarks/>
        [XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemSegmentIDRef56[] SegmentIDRef;
        
        /// <remarks/>
        [XmlElementAttribute("CurrencyConversion")]
        public RedemptionRedeemCurrencyConversion56[] CurrencyConversion;
        
        /// <remarks/>
        [XmlElementAttribute("RequiredAmount")]
        public RedemptionRedeemRequiredAmount56[] RequiredAmount;
        
        /// <remarks/>
        public RedemptionRedeemRedemptionAmountCalc56 RedemptionAmountCalc;
        
        /// <remarks/>
        [XmlElementAttribute("Offer")]
        public RedemptionRedeemOffer112[] Offer;
        
        /// <remarks/>
        public RedemptionRedeemSlider56 Slider;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string OfferID;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Program;
    }
}
