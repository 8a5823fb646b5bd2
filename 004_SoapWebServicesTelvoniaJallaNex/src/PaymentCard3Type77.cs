namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class PaymentCard3Type77 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string IssuerIdentificationNumber;
		
		public string Last4DigitsText;
		
		public SecurePaymentVersion2Type77 SecurePaymentVersion2;
		
		public SecureProgramType77 SecureProgram;
		
		public bool SellerOwnCardInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SellerOwnCardIndSpecified;
		
		public string CardBrandText;
	}
}
