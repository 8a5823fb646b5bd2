/*
 * Explains how a redemption amount is calculated: the segments it covers, a single operation and a
 * description.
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
public class RedemptionRedeemRedemptionAmountCalc40
{
    /// <summary>
    /// SegmentIDRef elements repeat directly, with no wrapper, in array order.
    /// </summary>
    [XmlElement("SegmentIDRef")]
    public RedemptionRedeemRedemptionAmountCalcSegmentIDRef40[] SegmentIDRef;

    public RedemptionRedeemRedemptionAmountCalcOperation80 Operation;

    public string Description;
}
