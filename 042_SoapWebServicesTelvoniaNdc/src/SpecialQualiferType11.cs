using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "SpecialQualiferType" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("SpecialQualiferType" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class SpecialQualiferType11 : SpecialType11
	{
	}
}
