namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class AmountType77 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string CurCode;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value;
	}
}
