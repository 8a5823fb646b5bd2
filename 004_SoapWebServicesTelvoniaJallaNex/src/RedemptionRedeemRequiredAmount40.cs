/*
 * An amount required for redemption, with the amount as element text and the unit as an attribute.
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
public class RedemptionRedeemRequiredAmount40
{
    /// <summary>
    /// No Specified flag, so the Unit attribute is always written, using the enum's default value
    /// when unset.
    /// </summary>
    [XmlAttribute]
    public RedemptionRedeemRequiredAmountUnit40 Unit;

    [XmlText]
    public string Value;
}
