using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[XmlInclude(typeof(SpecialQualiferType11))]	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "SpecialType" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("SpecialType" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class SpecialType11
	{
		private SpecialTypeCode11 codeField= null;
		private SpecialTypeDescription11 descriptionField= null;
		private string descContextField= null;
		private string refsField= null;
		public SpecialTypeCode11 Code
		{
			get {return codeField;}
			set {codeField = value;}
		}
		public SpecialTypeDescription11 Description
		{
			get {return descriptionField;}
			set {descriptionField = value;}
		}
		public string DescContext
		{
			get {return descContextField;}
			set {descContextField = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
