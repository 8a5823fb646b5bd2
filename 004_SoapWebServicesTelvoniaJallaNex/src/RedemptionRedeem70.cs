namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    public partial class RedemptionRedeem70
    {

        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef72[] TravelerIDRef { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemSegmentIDRef70[] SegmentIDRef { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("CurrencyConversion")]
        public RedemptionRedeemCurrencyConversion70[] CurrencyConversion { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("RequiredAmount")]
        public RedemptionRedeemRequiredAmount70[] RequiredAmount { get; set; }

        public RedemptionRedeemRedemptionAmountCalc70 RedemptionAmountCalc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public RedemptionRedeemOffer140[] Offer { get; set; }

        public RedemptionRedeemSlider70 Slider { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferID { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program { get; set; }
    }
}
