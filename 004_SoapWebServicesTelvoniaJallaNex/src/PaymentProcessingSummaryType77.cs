namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class PaymentProcessingSummaryType77 {
		
		public AmountType77 Amount;
		
		public MerchantAccountType77 MerchantAccount;
		
		public OrderAssociationType77 OrderAssociation;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentID;
		
		public PaymentMethodType87 PaymentMethod;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentRefID;
		
		public PaymentStatusCodeType77 PaymentStatusCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentStatusCodeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string TypeCode;
		
		public bool VerificationInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool VerificationIndSpecified;
	}
}
