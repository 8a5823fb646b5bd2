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
  [XmlType(TypeName = "RenderingInstructionsType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("RenderingInstructionsType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class RenderingInstructionsType6
  {
    private string methodField;
    private RenderingInstructionsTypeOutputFormat6 outputFormatField;
    private RenderingInstructionsTypeAttachmentURI6 attachmentURIField;
    private string attachmentSizeField;
    private RenderingInstructionsTypeParameters6 parametersField;
    private RenderingInstructionsTypeOverview6 overviewField;
    private string refsField;

    public string Method
    {
      get => this.methodField;
      set => this.methodField = value;
    }

    public RenderingInstructionsTypeOutputFormat6 OutputFormat
    {
      get => this.outputFormatField;
      set => this.outputFormatField = value;
    }

    public RenderingInstructionsTypeAttachmentURI6 AttachmentURI
    {
      get => this.attachmentURIField;
      set => this.attachmentURIField = value;
    }

    public string AttachmentSize
    {
      get => this.attachmentSizeField;
      set => this.attachmentSizeField = value;
    }

    public RenderingInstructionsTypeParameters6 Parameters
    {
      get => this.parametersField;
      set => this.parametersField = value;
    }

    public RenderingInstructionsTypeOverview6 Overview
    {
      get => this.overviewField;
      set => this.overviewField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
