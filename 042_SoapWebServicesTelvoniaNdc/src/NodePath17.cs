using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRootAttribute("NodePath", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
public class NodePath17 : NodePathType17 {
}
