/*
 * Holds a fee's tax breakdown: Tax elements that repeat without a wrapper, plus a total amount
 * carried as an attribute.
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
public class InfoGroupFeeGroupFeeTaxes41
{
    [XmlElement("Tax")]
    public InfoGroupFeeGroupFeeTaxesTax41[] Tax;

    /// <summary>
    /// An xs:integer attribute held as a string; a null value leaves the attribute out.
    /// </summary>
    [XmlAttribute(DataType = "integer")]
    public string Amount;
}
