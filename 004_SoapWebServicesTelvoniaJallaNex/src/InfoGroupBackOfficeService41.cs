/*
 * Describes one back-office service. Its segment references repeat directly, with no wrapper.
 * Type, Text and Offer are attributes, and the two enum attributes appear only when their paired
 * flags are set.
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
public class InfoGroupBackOfficeService41
{
    [XmlElement("SegmentIDRef")]
    public SegmentIDRef140[] SegmentIDRef;

    [XmlAttribute]
    public InfoGroupBackOfficeServiceType41 Type;

    /// <summary>
    /// Type is an enum and cannot be null, so this flag decides whether it is written; the
    /// serializer sets it when it reads the attribute.
    /// </summary>
    [XmlIgnore]
    public bool TypeSpecified;

    [XmlAttribute]
    public string Text;

    [XmlAttribute]
    public InfoGroupBackOfficeServiceOffer41 Offer;

    [XmlIgnore]
    public bool OfferSpecified;
}
