/*
 * A discount level whose value is the element text, with an optional Type enum attribute.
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
public class RedemptionRedeemOfferUnitsDiscountLevel40
{
    [XmlAttribute]
    public RedemptionRedeemOfferUnitsDiscountLevelType40 Type;

    /// <summary>
    /// Type is written only when this is true; on read it shows whether the attribute was present.
    /// </summary>
    [XmlIgnore]
    public bool TypeSpecified;

    [XmlText]
    public string Value;
}
