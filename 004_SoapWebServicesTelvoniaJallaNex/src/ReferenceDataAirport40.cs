/*
 * An airport given as four attributes: code, name, longitude and latitude.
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
public class ReferenceDataAirport40
{
    [XmlAttribute]
    public string Code;

    /// <summary>
    /// Long and Lat are doubles with no Specified flag, so both are always written, as 0 when
    /// unset.
    /// </summary>
    [XmlAttribute]
    public double Long;

    [XmlAttribute]
    public double Lat;

    [XmlAttribute]
    public string Name;
}
