using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "Descriptions", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[XmlRoot("Descriptions", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class Descriptions10
{
  private Description10[] descriptionField;

  [XmlElement("Description")]
  public Description10[] Description
  {
    get
    {
      return descriptionField;
    }
    set
    {
      descriptionField = value;
    }
  }
}
