namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class SecurePaymentType77 {
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
		public PaymentMethodCriteriaType77[] PaymentMethodCriteria;
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
		public PaymentProcessingDetailsType77[] PaymentProcessingDetails;
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
		public PaymentProcessingSummaryType77[] PaymentProcessingSummary;
		
		[System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
		public PaymentSupportedMethodsType77[] PaymentSupportedMethods;
		
	}
}
