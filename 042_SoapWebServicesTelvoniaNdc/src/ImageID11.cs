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
	[XmlRoot("ImageID" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
	public class ImageID11
	{
		private string ownerField= null;
		private string mediaDimensionFormatField= null;
		private string valueField= null;
		[XmlAttribute()]
		public string Owner
		{
			get {return ownerField;}
			set {ownerField = value;}
		}
		[XmlAttribute()]
		public string MediaDimensionFormat
		{
			get {return mediaDimensionFormatField;}
			set {mediaDimensionFormatField = value;}
		}
		[XmlText()]
		public string Value
		{
			get {return valueField;}
			set {valueField = value;}
		}
	}
}
