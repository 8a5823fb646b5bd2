/*
 * Describes one tax line, with designator and description as elements and the amount and
 * refundable value as attributes.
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
public class InfoGroupFeeGroupFeeTaxesTax41
{
    public string Designator;

    public string Description;

    [XmlAttribute(DataType = "integer")]
    public string Amount;

    [XmlAttribute]
    public InfoGroupFeeGroupFeeTaxesTaxRefundable41 Refundable;

    /// <summary>
    /// Refundable is an enum value type, so this flag is the only way to mark it absent; it must be
    /// true for the attribute to be written.
    /// </summary>
    [XmlIgnore]
    public bool RefundableSpecified;
}
