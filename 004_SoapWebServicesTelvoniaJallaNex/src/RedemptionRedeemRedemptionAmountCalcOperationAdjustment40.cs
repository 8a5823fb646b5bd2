/*
 * An adjustment whose amount is the element text, with Input, Result and an optional Percentage as
 * attributes.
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
public class RedemptionRedeemRedemptionAmountCalcOperationAdjustment40
{
    [XmlAttribute]
    public string Input;

    [XmlAttribute]
    public string Result;

    [XmlAttribute]
    public decimal Percentage;

    /// <summary>
    /// Percentage is written only when this is true; a read without the attribute leaves Percentage
    /// at 0 and this flag false.
    /// </summary>
    [XmlIgnore]
    public bool PercentageSpecified;

    /// <summary>
    /// xs:integer content held as a string, so it has no numeric range limit.
    /// </summary>
    [XmlText(DataType = "integer")]
    public string Value;
}
