using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(TypeName="OrderCommissionType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
[XmlRoot("OrderCommissionType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
public partial class OrderCommissionType14 : InstrCommissionType14 {
}
}
