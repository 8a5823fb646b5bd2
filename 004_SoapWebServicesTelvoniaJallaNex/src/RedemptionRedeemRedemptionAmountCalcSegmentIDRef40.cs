/*
 * References a segment used in the amount calculation. The segment identifier is the element text,
 * and its endpoints, class, cabin, operator, fare basis, ticket designator and brand are
 * attributes. The attribute set matches the redemption segment reference, but the cabin uses its
 * own enum type.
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
public class RedemptionRedeemRedemptionAmountCalcSegmentIDRef40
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
    public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin40 Cabin;

    /// <summary>
    /// Cabin is a value type, so it is written only when this is true; the serializer sets the flag
    /// when it reads the attribute.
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
