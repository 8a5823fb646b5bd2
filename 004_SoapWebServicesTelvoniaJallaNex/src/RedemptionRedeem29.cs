using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
public class RedemptionRedeem29 {
    
    [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
    public TravelerIDRef32[] TravelerIDRef;
    
    [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
    public RedemptionRedeemSegmentIDRef29[] SegmentIDRef;
    
    [System.Xml.Serialization.XmlElementAttribute("CurrencyConversion")]
    public RedemptionRedeemCurrencyConversion29[] CurrencyConversion;
    
    [System.Xml.Serialization.XmlElementAttribute("RequiredAmount")]
    public RedemptionRedeemRequiredAmount29[] RequiredAmount;

    public RedemptionRedeemRedemptionAmountCalc29 RedemptionAmountCalc;
    
    [System.Xml.Serialization.XmlElementAttribute("Offer")]
    public RedemptionRedeemOffer58[] Offer;
    
    public RedemptionRedeemSlider29 Slider;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OfferID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Program;
}
