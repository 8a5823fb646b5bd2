using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://opentravel.org/common/v02")]
[XmlRoot(Namespace = "http://opentravel.org/common/v02", IsNullable = true)]
public partial class ContextualID
{
	[XmlAttribute()] public string context;

	[XmlAttribute(DataType = "anyURI")] public string URL;

	[XmlText()] public string Value;
}
