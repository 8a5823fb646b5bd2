using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
[XmlRoot("LanguageCode", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = false)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
public class LanguageCode7 : LanguageCodeType7
{
}
