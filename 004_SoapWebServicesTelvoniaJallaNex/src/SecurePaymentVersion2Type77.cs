namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class SecurePaymentVersion2Type77 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string AuthenticationMerchantName;
		
		public string AuthenticationTokenValue;
		
		public string AuthenticationValue;
		
		public CardNumberCollectionCodeType77 CardNumberCollectionCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CardNumberCollectionCodeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string DirectoryServerTrxID;
		
		public string ElectronicCommerceInd;
		
		public PayerAuthenticationExemptionCodeType77 PayerAuthenticationExemptionCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PayerAuthenticationExemptionCodeSpecified;
		
		public PayerAuthenticationFailureToCompleteCodeType77 PayerAuthenticationFailureToCompleteCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PayerAuthenticationFailureToCompleteCodeSpecified;
		
		public PaymentTrxChannelCodeType77 PaymentTrxChannelCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentTrxChannelCodeSpecified;
		
		public string ProgramProtocolText;
		
		public string TrxStatusReasonText;
		
		[System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
		public string[] TrxStatusText;
	}
}
