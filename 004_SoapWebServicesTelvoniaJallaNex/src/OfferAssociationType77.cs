namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class OfferAssociationType77 {
		
		[System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
		public string[] OfferItemRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string OfferRefID;
	}
}
