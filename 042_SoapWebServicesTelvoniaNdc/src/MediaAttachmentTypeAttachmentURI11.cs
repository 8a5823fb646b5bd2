using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	public class MediaAttachmentTypeAttachmentURI11
	{
		private string refsField= null;
		private string valueField= null;
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
		[XmlText(DataType="anyURI")]
		public string Value
		{
			get {return valueField;}
			set {valueField = value;}
		}
	}
}
