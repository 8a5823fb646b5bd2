namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("CreditCard", Namespace = "http://eltatra.com/flx/PNRSplitRS", IsNullable = false)]
	public class CreditCard13
	{

		[System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(CreditCardCCCode8), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items;

		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType245[] ItemsElementName;

		public CCExpiration13 CCExpiration;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SecurityID;

		public string ApprovalCode;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object ApprovalTransactionNumber;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CreditCardAuthorizationData5 AuthorizationData;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CreditCardReportingData5 ReportingData;

		[System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
		public string[] Items1;

		[System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Items1ChoiceType27[] Items1ElementName;

		public Authorization27 Authorization;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CreditCardPaymentPlanInfo4 PaymentPlanInfo;

		public ExtendedPayment23 ExtendedPayment;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CreditCardCCAddressGroup8 CCAddressGroup;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object DocumentNumber;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object InstitutionName;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CreditCardDeviceID2 DeviceID;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public CreditCardIPAddress2 IPAddress;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string CardholderEmailAddress;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string CardholderPhoneNumber;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string TrackID;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
		public string PartialAmount;
	}
}
