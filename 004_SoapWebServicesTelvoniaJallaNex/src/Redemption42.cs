/*
 * Root element Redemption, which holds Redeem entries that repeat directly inside it and an
 * optional Required enum attribute.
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
    XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ"),
    XmlRoot("Redemption", Namespace = "http://eltatra.com/flx/FSNCreateRQ", IsNullable = false)]
public class Redemption42
{
    [XmlElement("Redeem")]
    public RedemptionRedeem40[] Redeem;

    [XmlAttribute]
    public RedemptionRequired40 Required;

    /// <summary>
    /// Required is a value type and appears in the output only when this flag is true; the
    /// serializer sets it on read when the attribute exists.
    /// </summary>
    [XmlIgnore]
    public bool RequiredSpecified;
}
