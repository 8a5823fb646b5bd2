/*
 * Defines three media-content types, each with its value in the element text and its qualifiers in
 * attributes. Image height and image width each hold a number and a unit. The link type holds a
 * target plus an ID, a caption and a type.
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
public class MarketingDataMediaContentImageHeight42
{
    [XmlAttribute]
    public string Unit;

    /// <summary>
    /// Always written as text, so an unset height serializes as 0; the Unit attribute is omitted
    /// when it is null.
    /// </summary>
    [XmlText]
    public int Value;
}

[Serializable,
    GeneratedCode("wsdl4core", "1.0.0.0"),
    DebuggerStepThrough,
    DesignerCategory("code"),
    XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
public class MarketingDataMediaContentImageWidth42
{
    [XmlAttribute]
    public string Unit;

    /// <summary>
    /// Same rule as height: always written, as 0 when unset.
    /// </summary>
    [XmlText]
    public int Value;
}

[Serializable,
    GeneratedCode("wsdl4core", "1.0.0.0"),
    DebuggerStepThrough,
    DesignerCategory("code"),
    XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
public class MarketingDataMediaContentLink42
{
    [XmlAttribute]
    public string LinkID;

    [XmlAttribute]
    public string Caption;

    [XmlAttribute]
    public string Type;

    /// <summary>
    /// The link target, held as a string but typed xs:anyURI in the schema.
    /// </summary>
    [XmlText(DataType = "anyURI")]
    public string Value;
}
