/*
 * Describes one redemption entry, identified by its OfferID and Program attributes. Array fields
 * give repeated sibling elements with no wrapper. Single fields appear at most once and are left
 * out when null.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable,
    GeneratedCode("wsdl4core", "1.0.0.0"),
    DebuggerStepThrough,
    DesignerCategory("code"),
    XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
public class RedemptionRedeem40
{
    /// <summary>
    /// Elements are written in field declaration order, so moving these fields changes the element
    /// order in the output.
    /// </summary>
    [XmlElement("TravelerIDRef")]
    public TravelerIDRef43[] TravelerIDRef;

    [XmlElement("SegmentIDRef")]
    public RedemptionRedeemSegmentIDRef40[] SegmentIDRef;

    [XmlElement("CurrencyConversion")]
    public RedemptionRedeemCurrencyConversion40[] CurrencyConversion;

    [XmlElement("RequiredAmount")]
    public RedemptionRedeemRequiredAmount40[] RequiredAmount;

    public RedemptionRedeemRedemptionAmountCalc40 RedemptionAmountCalc;

    [XmlElement("Offer")]
    public RedemptionRedeemOffer80[] Offer;

    public RedemptionRedeemSlider40 Slider;

    [XmlAttribute]
    public string OfferID;

    [XmlAttribute]
    public string Program;
}
