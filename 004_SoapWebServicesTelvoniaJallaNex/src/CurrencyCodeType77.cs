namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class CurrencyCodeType77 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string NumberOfDecimals;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rate;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ROE;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Table;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
		
	}
}
