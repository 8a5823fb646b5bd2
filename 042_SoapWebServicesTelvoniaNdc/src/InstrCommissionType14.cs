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
[XmlType(TypeName="InstrCommissionType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
[XmlRoot("InstrCommissionType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
[XmlInclude(typeof(OrderCommissionType14))]
public partial class InstrCommissionType14 : CommissionType14 {
}
}
