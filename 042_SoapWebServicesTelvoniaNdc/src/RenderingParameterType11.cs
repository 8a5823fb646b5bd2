using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "RenderingParameterType" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("RenderingParameterType" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class RenderingParameterType11
	{
		private RenderingParameterTypeParameter11[] parameterField= null;
		private string refsField= null;
		[XmlElement("Parameter")]
		public RenderingParameterTypeParameter11[] Parameter
		{
			get {return parameterField;}
			set {parameterField = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
