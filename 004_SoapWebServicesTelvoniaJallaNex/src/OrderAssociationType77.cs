namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class OrderAssociationType77 {
		
		[System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
		public string[] OrderItemRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string OrderRefID;
	}
}
