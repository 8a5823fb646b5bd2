/*
 * Carries one fee. Amount, description, taxes and traveler reference are child elements, while the
 * service code, sub code and refundable value are attributes.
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
public class InfoGroupFeeGroupFee41
{
    /// <summary>
    /// The schema type is xs:integer, but the value is held as a string, so the digits pass through
    /// with no numeric range limit.
    /// </summary>
    [XmlElement(DataType = "integer")]
    public string Amount;

    public string Description;

    public InfoGroupFeeGroupFeeTaxes41 Taxes;

    public string TravelerElementNumber;

    [XmlAttribute]
    public string ServiceCode;

    [XmlAttribute]
    public string SubCode;

    /// <summary>
    /// A plain string here, unlike the enum used for refundability on each tax.
    /// </summary>
    [XmlAttribute]
    public string Refundable;
}
