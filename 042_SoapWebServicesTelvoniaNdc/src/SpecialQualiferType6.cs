using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
  [Serializable]
  [GeneratedCode("wsdl4core", "1.0.0.0")]
  [DebuggerStepThrough]
  [DesignerCategory("code")]
  [XmlType(TypeName = "SpecialQualiferType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("SpecialQualiferType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class SpecialQualiferType6 : SpecialType6
  {
  }
}
