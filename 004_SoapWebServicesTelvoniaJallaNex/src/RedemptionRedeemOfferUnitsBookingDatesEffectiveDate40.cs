/*
 * The effective booking date, held as date-only element text, with a Time attribute kept as a
 * free-form string.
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
public class RedemptionRedeemOfferUnitsBookingDatesEffectiveDate40
{
    [XmlAttribute]
    public string Time;

    /// <summary>
    /// Always written; an unset value serializes as 0001-01-01, and any time part is discarded.
    /// </summary>
    [XmlText(DataType = "date")]
    public DateTime Value;
}
