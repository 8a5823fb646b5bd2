namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class PaymentCardCriteriaType77 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardBrandCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardIssuingCountryCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string CardProductTypeCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string IssuerIdentificationNumber;
		
		public SecurePaymentAuthenticationVersionType77 SecurePaymentAuthenticationVersion;
	}
}
