using SoapWebServices;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TktBillingAndDeliveryDataType", Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
	[System.Xml.Serialization.XmlRootAttribute("TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=true)]
	public partial class TktBillingAndDeliveryDataType13{
		[System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
		public FormOfPayment13[] FormOfPayment;
		[System.Xml.Serialization.XmlElementAttribute("AddressGroup")]
		public TktBillingAndDeliveryDataTypeAddressGroup13[] AddressGroup;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
	[System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
	public partial class FormOfPayment13{
		[System.Xml.Serialization.XmlElementAttribute("CreditCard")]
		public FormOfPaymentCreditCard13[] CreditCard;
		[System.Xml.Serialization.XmlElementAttribute("Other")]
		public FormOfPaymentOther13[] Other;
		[System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
		public TravelerElementNumber13[] TravelerElementNumber;
		public CertificateNumber13 CertificateNumber;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
	public partial class FormOfPaymentCreditCard13{
		[System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode13))]
		[System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items;

		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType131[] ItemsElementName;
		public FormOfPaymentCreditCardCCExpiration13 CCExpiration;
		public FormOfPaymentCreditCardPaymentPlanInfo13 PaymentPlanInfo;
		public ExtendedPayment13 ExtendedPayment;
		public FormOfPaymentCreditCardReportingData13 ReportingData;
		[System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
		public string[] Items1;

		[System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Items1ChoiceType13[] Items1ElementName;
		public FormOfPaymentCreditCardApprovalCode13 ApprovalCode;
		public CCAddressGroup13 CCAddressGroup;
		public FormOfPaymentCreditCardAuthorizationData13 AuthorizationData;
		public Authorization13 Authorization;
		public FormOfPaymentCreditCardTotalCharge13 TotalCharge;
		public string RequestID;

		public PaymentProcessingSummary13 PaymentProcessingSummary;
		public string POSTerminalLocation;

		public string TrackID;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
		public string PartialAmount;

		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
		public string ActualAmount;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
	public partial class FormOfPaymentCreditCardCCCode13{
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string EasyPay;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ProductType;

		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
	public partial class FormOfPaymentCreditCardCCExpiration13{
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string Month;
		[System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
		public string Year;
	}

}
