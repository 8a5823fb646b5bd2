/*
 * References one segment within a redemption entry. The identifier is the element text, and its
 * endpoints, class of service, cabin, operator, fare basis, ticket designator and brand are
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
public class RedemptionRedeemSegmentIDRef40
{
    [XmlAttribute]
    public string ONPoint;

    [XmlAttribute]
    public string OFFPoint;

    [XmlAttribute]
    public string RefType;

    [XmlAttribute]
    public string ClassOfService;

    [XmlAttribute]
    public RedemptionRedeemSegmentIDRefCabin40 Cabin;

    /// <summary>
    /// Cabin is written only when this is true; a read that lacks the attribute leaves this flag
    /// false.
    /// </summary>
    [XmlIgnore]
    public bool CabinSpecified;

    [XmlAttribute]
    public string FlightOperator;

    [XmlAttribute]
    public string FareBasisCode;

    [XmlAttribute]
    public string TicketDesignator;

    [XmlAttribute]
    public string BrandCode;

    /// <summary>
    /// The referenced segment identifier, as element text.
    /// </summary>
    [XmlText]
    public string Value;
}
