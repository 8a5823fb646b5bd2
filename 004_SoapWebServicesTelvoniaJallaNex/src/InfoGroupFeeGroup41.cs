/*
 * Groups fee entries under one currency code; the Fee elements repeat directly inside the group,
 * in array order, with no wrapper.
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
public class InfoGroupFeeGroup41
{
    public CurrencyCode40 CurrencyCode;

    [XmlElement("Fee")]
    public InfoGroupFeeGroupFee41[] Fee;
}
