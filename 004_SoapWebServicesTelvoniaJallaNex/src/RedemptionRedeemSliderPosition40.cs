/*
 * One slider position. It has six decimal attributes, each paired with its own Specified flag,
 * plus an integer value held as element text.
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
public class RedemptionRedeemSliderPosition40
{
    [XmlAttribute]
    public decimal RedeemUnits;

    /// <summary>
    /// Every decimal in this class has a flag like this; a genuine 0 appears in the output only if
    /// the flag is set true.
    /// </summary>
    [XmlIgnore]
    public bool RedeemUnitsSpecified;

    [XmlAttribute]
    public decimal Cash;

    [XmlIgnore]
    public bool CashSpecified;

    [XmlAttribute]
    public decimal LeftoverCash;

    [XmlIgnore]
    public bool LeftoverCashSpecified;

    [XmlAttribute]
    public decimal FiledCash;

    [XmlIgnore]
    public bool FiledCashSpecified;

    [XmlAttribute]
    public decimal FiledLeftoverCash;

    [XmlIgnore]
    public bool FiledLeftoverCashSpecified;

    [XmlAttribute]
    public decimal ConversionRate;

    [XmlIgnore]
    public bool ConversionRateSpecified;

    /// <summary>
    /// xs:integer text held as a string, with no range limit.
    /// </summary>
    [XmlText(DataType = "integer")]
    public string Value;
}
