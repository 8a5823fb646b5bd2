namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class SurchargeType77 : SurchargeTypeBasic77 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Segment;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ONPoint;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OFFPoint;
	}
}
