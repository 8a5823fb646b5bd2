/*
 * Records a conversion between two currencies as From, To and Rate attributes on a single element.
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
public class RedemptionRedeemCurrencyConversion40
{
    [XmlAttribute]
    public string From;

    [XmlAttribute]
    public string To;

    [XmlAttribute]
    public decimal Rate;

    /// <summary>
    /// Rate is a decimal; unless this is true the attribute is dropped, and a read that lacks it
    /// leaves Rate at 0 with this flag false.
    /// </summary>
    [XmlIgnore]
    public bool RateSpecified;
}
