namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class PaymentMethodCriteriaType77 {
		
		public PaymentCardCriteriaType77 PaymentCardCriteria;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string PaymentCardRefKey;
		
		public OwnershipTypeCodeType77 PaymentInstrumentOwnershipCode;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PaymentInstrumentOwnershipCodeSpecified;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string TypeCode;
		
	}
}
