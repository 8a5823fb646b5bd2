namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType77))]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SurchargeTypeBasic", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class SurchargeTypeBasic77 {
		
		public string Designator;
		
		public string Description;
		
		public FiledCurrencyCode77 FiledCurrencyCode;
		
		public FiledAmount77 FiledAmount;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
	}
}
