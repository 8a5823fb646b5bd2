using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MetaBaseType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("MetaBaseType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class MetaBaseType9
{
}
