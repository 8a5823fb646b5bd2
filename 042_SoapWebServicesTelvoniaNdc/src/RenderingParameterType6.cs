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
  [XmlType(TypeName = "RenderingParameterType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("RenderingParameterType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class RenderingParameterType6
  {
    private RenderingParameterTypeParameter6[] parameterField = (RenderingParameterTypeParameter6[]) null;
    private string refsField;

    [XmlElement("Parameter")]
    public RenderingParameterTypeParameter6[] Parameter
    {
      get => this.parameterField;
      set => this.parameterField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
