using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("RedemptionMethod", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = false)]
    public class RedemptionMethod12 : RedemptionMethodType22 {
    }
}
