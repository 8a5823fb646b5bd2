namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("Other", Namespace = "http://eltatra.com/flx/PNRSplitRS", IsNullable = false)]
	public class Other7
	{

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
		public string PartialAmount;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TrackID;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
