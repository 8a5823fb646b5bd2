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
  [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  public class MediaAttachmentTypeAttachmentURI6
  {
    private string refsField;
    private string valueField;

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }

    [XmlText(DataType = "anyURI")]
    public string Value
    {
      get => this.valueField;
      set => this.valueField = value;
    }
  }
}
