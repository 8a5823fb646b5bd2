/*
 * Root element Rules, whose Category children repeat directly inside it in array order; a null
 * array writes no Category elements.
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
    XmlRoot("Rules", Namespace = "http://eltatra.com/flx/FSNCreateRQ", IsNullable = false)]
public class Rules40
{
    [XmlElement("Category")]
    public RulesCategory160[] Category;
}
