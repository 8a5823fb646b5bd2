namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class PaymentProcessingDetailsType77 {
		
		public AmountType77 Amount;
		
		public OfferAssociationType77 OfferAssociation;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentCardRefKey;
		
		public OwnershipTypeCodeType77 PaymentInstrumentOwnershipCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentInstrumentOwnershipCodeSpecified;
		
		public PaymentMethodType277 PaymentMethod;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentRefID;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string TypeCode;
	}
}
