namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("ServiceElementNumber", Namespace = "http://eltatra.com/flx/PNRSplitRS", IsNullable = false)]
	public class ServiceElementNumber2
	{

		[System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
		public string Value;
	}
}
