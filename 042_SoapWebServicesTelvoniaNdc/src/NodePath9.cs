using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("NodePath", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public class NodePath9 : NodePathType9 {
    }
}
