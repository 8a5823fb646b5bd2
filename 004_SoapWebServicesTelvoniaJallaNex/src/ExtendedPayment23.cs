namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("ExtendedPayment", Namespace = "http://eltatra.com/flx/PNRSplitRS", IsNullable = false)]
	public class ExtendedPayment23
	{

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
		public string NumberOfMonths;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PlanCode;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DepositAmount;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
