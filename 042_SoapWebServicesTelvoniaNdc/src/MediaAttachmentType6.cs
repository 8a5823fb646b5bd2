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
  [XmlType(TypeName = "MediaAttachmentType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
  [XmlRoot("MediaAttachmentType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
  public class MediaAttachmentType6
  {
    private ImageID6 imageIDField;
    private MediaAttachmentTypeAttachmentURI6 attachmentURIField;
    private string descriptionField;
    private string mimetypeField;
    private string fileKbSizeField;
    private RenderingInstructionsType6 renderingField;
    private byte[] contentField;
    private string refsField;

    public ImageID6 ImageID
    {
      get => this.imageIDField;
      set => this.imageIDField = value;
    }

    public MediaAttachmentTypeAttachmentURI6 AttachmentURI
    {
      get => this.attachmentURIField;
      set => this.attachmentURIField = value;
    }

    public string Description
    {
      get => this.descriptionField;
      set => this.descriptionField = value;
    }

    public string Mimetype
    {
      get => this.mimetypeField;
      set => this.mimetypeField = value;
    }

    public string FileKbSize
    {
      get => this.fileKbSizeField;
      set => this.fileKbSizeField = value;
    }

    public RenderingInstructionsType6 Rendering
    {
      get => this.renderingField;
      set => this.renderingField = value;
    }

    [XmlElement(DataType = "base64Binary")]
    public byte[] Content
    {
      get => this.contentField;
      set => this.contentField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
      get => this.refsField;
      set => this.refsField = value;
    }
  }
}
