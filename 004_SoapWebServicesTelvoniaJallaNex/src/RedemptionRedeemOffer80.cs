/*
 * Describes one offer inside a redemption entry: its code ID, a description and unit-control
 * records.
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
public class RedemptionRedeemOffer80
{
    public string OfferCodeID;

    /// <summary>
    /// Typed as object, so readers must check the runtime type before using it.
    /// </summary>
    public object Description;

    /// <summary>
    /// Serialized as a UnitControl wrapper with one Units child per entry, and null entries are
    /// skipped.
    /// </summary>
    [XmlArrayItem("Units", IsNullable = false)]
    public RedemptionRedeemOfferUnits40[] UnitControl;
}
