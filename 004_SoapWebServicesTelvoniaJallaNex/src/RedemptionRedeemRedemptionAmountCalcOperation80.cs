/*
 * One calculation operation. It has an adjustment, a designator, a reason and description lines as
 * elements, and a sequence number, document number and type as string attributes.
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
public class RedemptionRedeemRedemptionAmountCalcOperation80
{
    public RedemptionRedeemRedemptionAmountCalcOperationAdjustment40 Adjustment;

    public string Designator;

    public string Reason;

    /// <summary>
    /// Written as a DescriptionDetails wrapper with one Text child per string; null entries are
    /// skipped rather than written as nil.
    /// </summary>
    [XmlArrayItem("Text", IsNullable = false)]
    public string[] DescriptionDetails;

    /// <summary>
    /// Numbers are held as strings, so nothing here checks their format.
    /// </summary>
    [XmlAttribute]
    public string SequenceNumber;

    [XmlAttribute]
    public string DocumentNumber;

    [XmlAttribute]
    public string Type;
}
