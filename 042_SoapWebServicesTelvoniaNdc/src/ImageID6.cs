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
  [XmlRoot("ImageID", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
  public class ImageID6
  {
    private string ownerField;
    private string mediaDimensionFormatField;
    private string valueField;

    [XmlAttribute]
    public string Owner
    {
      get => this.ownerField;
      set => this.ownerField = value;
    }

    [XmlAttribute]
    public string MediaDimensionFormat
    {
      get => this.mediaDimensionFormatField;
      set => this.mediaDimensionFormatField = value;
    }

    [XmlText]
    public string Value
    {
      get => this.valueField;
      set => this.valueField = value;
    }
  }
}
