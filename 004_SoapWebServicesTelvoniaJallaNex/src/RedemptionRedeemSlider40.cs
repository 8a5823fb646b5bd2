/*
 * Holds a slider's diagnostics and its positions; the Position elements repeat directly, with no
 * wrapper, in array order.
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
public class RedemptionRedeemSlider40
{
    public RedemptionRedeemSliderDiagnostics40 Diagnostics;

    [XmlElement("Position")]
    public RedemptionRedeemSliderPosition40[] Position;
}
