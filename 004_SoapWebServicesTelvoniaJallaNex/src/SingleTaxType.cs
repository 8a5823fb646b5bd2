using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Security.Permissions;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient;
using WebLogBase;
using System.Net;

namespace SoapWebServices.Telvonia.JallaNex
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SingleTaxType", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SingleTaxType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
	public class SingleTaxType1 {
		
		public string Designator;
		
		[System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
		public SingleTaxTypeCollectionPoint1[] CollectionPoint;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int Amount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public class SingleTaxTypeCollectionPoint1 {
		
		public string AirportCode;
		
		public object AirportAmount;
		
		public CurrencyCode88 CurrencyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Amount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
	public class CurrencyCode88 : CurrencyCodeType90 {
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
	public class CurrencyCodeType90 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string NumberOfDecimals;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Rate;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ROE;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Table;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxesType", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("TaxesType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
	public class TaxesType3 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int Amount;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=true)]
	public class TktBillingAndDeliveryDataType10 {
		
		[System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
		public FormOfPayment10[] FormOfPayment;
		
		[System.Xml.Serialization.XmlElementAttribute("AddressGroup")]
		public TktBillingAndDeliveryDataTypeAddressGroup10[] AddressGroup;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
	public class FormOfPayment10 {
		
		[System.Xml.Serialization.XmlElementAttribute("CreditCard")]
		public FormOfPaymentCreditCard10[] CreditCard;
		
		[System.Xml.Serialization.XmlElementAttribute("Other")]
		public FormOfPaymentOther10[] Other;

		[System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
		public TravelerElementNumber10[] TravelerElementNumber;
		
		public CertificateNumber10 CertificateNumber;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public class FormOfPaymentCreditCard10 {
		
		[System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode10))]
		[System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items;
		
		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType119[] ItemsElementName;
		
		public FormOfPaymentCreditCardCCExpiration10 CCExpiration;
		
		public FormOfPaymentCreditCardPaymentPlanInfo10 PaymentPlanInfo;
		
		public ExtendedPayment10 ExtendedPayment;
		
		public FormOfPaymentCreditCardReportingData10 ReportingData;
		
		[System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
		public string[] Items1;
		
		[System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public Items1ChoiceType10[] Items1ElementName;
		
		public FormOfPaymentCreditCardApprovalCode10 ApprovalCode;
		
		public CCAddressGroup10 CCAddressGroup;
		
		public FormOfPaymentCreditCardAuthorizationData10 AuthorizationData;
		
		public Authorization10 Authorization;
		
		public FormOfPaymentCreditCardTotalCharge10 TotalCharge;
		
		public string RequestID;
		
		public PaymentProcessingSummary10 PaymentProcessingSummary;

		public string POSTerminalLocation;
		
		public string TrackID;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
		public string PartialAmount;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string ActualAmount;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public class FormOfPaymentCreditCardCCCode10 {
		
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
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public class FormOfPaymentCreditCardCCExpiration10 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string Month;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string Year;
	}	

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public class FormOfPaymentCreditCardPaymentPlanInfo10 {
		
		public string PlanCode;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string NbrOfInstallments;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string InstallmentAmount;
		
		[System.Xml.Serialization.XmlElementAttribute("NetBalance")]
		public FormOfPaymentCreditCardPaymentPlanInfoNetBalance10[] NetBalance;
		
		public string PaymentExtension;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public class FormOfPaymentCreditCardPaymentPlanInfoNetBalance10 {
		
		public Amount10 Amount;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PassengerTypeCode;
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("Amount", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
	public class Amount10 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public AmountUnit10 Unit;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UnitSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public AmountMinMax10 MinMax;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MinMaxSpecified;
		
		[System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
		public string Value;
	}	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	[System.Xml.Serialization.XmlRootAttribute("ExtendedPayment", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
	public class ExtendedPayment10 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
		public string NumberOfMonths;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public class FormOfPaymentCreditCardReportingData10 {
		
		public FormOfPaymentCreditCardReportingDataAccountNumber10 AccountNumber;
		
		public FormOfPaymentCreditCardReportingDataCostCenter10 CostCenter;
		
		public FormOfPaymentCreditCardReportingDataDepartment10 Department;
		
		public FormOfPaymentCreditCardReportingDataEmployeeID10 EmployeeID;
		
		[System.Xml.Serialization.XmlElementAttribute("GenericElement")]
		public FormOfPaymentCreditCardReportingDataGenericElement10[] GenericElement;
		
		public FormOfPaymentCreditCardReportingDataCustomerReferencesGroup10 CustomerReferencesGroup;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public class FormOfPaymentCreditCardReportingDataAccountNumber10 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Min;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Max;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Format;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Mandatory;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DataElementID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DataElementName;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
