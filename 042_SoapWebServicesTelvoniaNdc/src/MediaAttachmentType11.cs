using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "MediaAttachmentType" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("MediaAttachmentType" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class MediaAttachmentType11
	{
		private ImageID11 imageIDField= null;
		private MediaAttachmentTypeAttachmentURI11 attachmentURIField= null;
		private string descriptionField= null;
		private string mimetypeField= null;
		private string fileKbSizeField= null;
		private RenderingInstructionsType11 renderingField= null;
		private byte[] contentField= null;
		private string refsField= null;
		public ImageID11 ImageID
		{
			get {return imageIDField;}
			set {imageIDField = value;}
		}
		public MediaAttachmentTypeAttachmentURI11 AttachmentURI
		{
			get {return attachmentURIField;}
			set {attachmentURIField = value;}
		}
		public string Description
		{
			get {return descriptionField;}
			set {descriptionField = value;}
		}
		public string Mimetype
		{
			get {return mimetypeField;}
			set {mimetypeField = value;}
		}
		public string FileKbSize
		{
			get {return fileKbSizeField;}
			set {fileKbSizeField = value;}
		}
		public RenderingInstructionsType11 Rendering
		{
			get {return renderingField;}
			set {renderingField = value;}
		}
		[XmlElement(DataType="base64Binary")]
		public byte[] Content
		{
			get {return contentField;}
			set {contentField = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
