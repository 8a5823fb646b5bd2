namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class ServicesGroupServiceRedemption1
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Redeem", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ServicesGroupServiceRedemptionRedeem1[] Redeem;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Required;
	}
}
