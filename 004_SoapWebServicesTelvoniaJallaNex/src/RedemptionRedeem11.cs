using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
public class RedemptionRedeem11
{
    [XmlElement("TravelerIDRef")]
    public TravelerIDRef14[] TravelerIDRef;

    [XmlElement("SegmentIDRef")]
    public RedemptionRedeemSegmentIDRef11[] SegmentIDRef;

    [XmlElement("CurrencyConversion")]
    public RedemptionRedeemCurrencyConversion11[] CurrencyConversion;

    [XmlElement("RequiredAmount")]
    public RedemptionRedeemRequiredAmount11[] RequiredAmount;

    public RedemptionRedeemRedemptionAmountCalc11 RedemptionAmountCalc;

    [XmlElement("Offer")]
    public RedemptionRedeemOffer22[] Offer;

    public RedemptionRedeemSlider11 Slider;

    [XmlAttribute]
    public string OfferID;

    [XmlAttribute]
    public string Program;
}
