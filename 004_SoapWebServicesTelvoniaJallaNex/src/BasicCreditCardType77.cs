namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicCreditCardType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class BasicCreditCardType77 {
		
		public string CCCode;
		
		public string CCNumber;
		
		public BasicCreditCardTypeCCExpiration77 CCExpiration;
		
	}
}
