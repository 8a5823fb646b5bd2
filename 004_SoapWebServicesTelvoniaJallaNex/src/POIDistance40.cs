/*
 * Gives the distance to a named point of interest, with the POI type and name as attributes and
 * the distance as element text. It can also be the root element POIDistance.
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
    XmlRoot("POIDistance", Namespace = "http://eltatra.com/flx/FSNCreateRQ", IsNullable = false)]
public class POIDistance40
{
    /// <summary>
    /// An enum attribute with no Specified flag, so it is always written, using the enum's default
    /// value when unset.
    /// </summary>
    [XmlAttribute]
    public POIDistancePOIType40 POIType;

    [XmlAttribute]
    public string POIName;

    /// <summary>
    /// Always written; an unset distance appears as 0.
    /// </summary>
    [XmlText]
    public decimal Value;
}
