using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "RenderingInstructionsType" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("RenderingInstructionsType" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class RenderingInstructionsType11
	{
		private string methodField= null;
		private RenderingInstructionsTypeOutputFormat11 outputFormatField= null;
		private RenderingInstructionsTypeAttachmentURI11 attachmentURIField= null;
		private string attachmentSizeField= null;
		private RenderingInstructionsTypeParameters11 parametersField= null;
		private RenderingInstructionsTypeOverview11 overviewField= null;
		private string refsField= null;
		public string Method
		{
			get {return methodField;}
			set {methodField = value;}
		}
		public RenderingInstructionsTypeOutputFormat11 OutputFormat
		{
			get {return outputFormatField;}
			set {outputFormatField = value;}
		}
		public RenderingInstructionsTypeAttachmentURI11 AttachmentURI
		{
			get {return attachmentURIField;}
			set {attachmentURIField = value;}
		}
		public string AttachmentSize
		{
			get {return attachmentSizeField;}
			set {attachmentSizeField = value;}
		}
		public RenderingInstructionsTypeParameters11 Parameters
		{
			get {return parametersField;}
			set {parametersField = value;}
		}
		public RenderingInstructionsTypeOverview11 Overview
		{
			get {return overviewField;}
			set {overviewField = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
