using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
public class RedemptionRedeem7 {
    
    [XmlElement("TravelerIDRef")]
    public TravelerIDRef10[] TravelerIDRef;
    
    [XmlElement("SegmentIDRef")]
    public RedemptionRedeemSegmentIDRef7[] SegmentIDRef;
    
    [XmlElement("CurrencyConversion")]
    public RedemptionRedeemCurrencyConversion7[] CurrencyConversion;
    
    [XmlElement("RequiredAmount")]
    public RedemptionRedeemRequiredAmount7[] RequiredAmount;
    
    public RedemptionRedeemRedemptionAmountCalc7 RedemptionAmountCalc;
    
    [XmlElement("Offer")]
    public RedemptionRedeemOffer14[] Offer;
    
    public RedemptionRedeemSlider7 Slider;
    
    [XmlAttribute()]
    public string OfferID;
    
    [XmlAttribute()]
    public string Program;
}
