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
  [XmlInclude(typeof (SpecialQualiferType6))]
  [XmlType(TypeName = "SpecialType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("SpecialType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class SpecialType6
  {
    private SpecialTypeCode6 codeField;
    private SpecialTypeDescription6 descriptionField;
    private string descContextField;
    private string refsField;

    public SpecialTypeCode6 Code
    {
      get => this.codeField;
      set => this.codeField = value;
    }

    public SpecialTypeDescription6 Description
    {
      get => this.descriptionField;
      set => this.descriptionField = value;
    }

    public string DescContext
    {
      get => this.descContextField;
      set => this.descContextField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
