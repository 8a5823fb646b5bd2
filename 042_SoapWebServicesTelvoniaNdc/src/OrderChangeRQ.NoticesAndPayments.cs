using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using SimpleSOAPClient.Helpers;
using WebLogBase;
namespace SoapWebServices.Telvonia.Ndc
{
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class SecurePaymentPaxInfoTypeDateTime8
	{
		private DateTime dateField;

		private bool dateFieldSpecified;

		private string timeField;

		private string applicationField;

		[XmlAttribute(DataType = "date")]
		public DateTime Date
		{
			get
			{
				return dateField;
			}
			set
			{
				dateField = value;
			}
		}

		[XmlIgnore]
		public bool DateSpecified
		{
			get
			{
				return dateFieldSpecified;
			}
			set
			{
				dateFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public string Time
		{
			get
			{
				return timeField;
			}
			set
			{
				timeField = value;
			}
		}

		[XmlAttribute]
		public string Application
		{
			get
			{
				return applicationField;
			}
			set
			{
				applicationField = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("ClassOfService", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class ClassOfService9 : FlightCOS_CoreType8
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class SecurePaymentPaxInfoTypeResidenceCode8
	{
		private string valueField;

		[XmlText]
		public string Value
		{
			get
			{
				return valueField;
			}
			set
			{
				valueField = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class SecurePaymentAlertTypeProcessingInfo8
	{
		private SecurePaymentAlertTypeProcessingInfoAddrVerification8 addrVerificationField;

		private string cAVVField;

		private SecurePaymentAlertTypeProcessingInfoCustomerAuthStatus8 customerAuthStatusField;

		private string eCIField;

		public SecurePaymentAlertTypeProcessingInfoAddrVerification8 AddrVerification
		{
			get
			{
				return addrVerificationField;
			}
			set
			{
				addrVerificationField = value;
			}
		}

		public string CAVV
		{
			get
			{
				return cAVVField;
			}
			set
			{
				cAVVField = value;
			}
		}

		public SecurePaymentAlertTypeProcessingInfoCustomerAuthStatus8 CustomerAuthStatus
		{
			get
			{
				return customerAuthStatusField;
			}
			set
			{
				customerAuthStatusField = value;
			}
		}

		public string ECI
		{
			get
			{
				return eCIField;
			}
			set
			{
				eCIField = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class SecurePaymentAlertTypeProcessingInfoAddrVerification8
	{
		private string codeField;

		private string textField;

		private bool invalidIndField;

		private bool invalidIndFieldSpecified;

		private bool noMatchIndField;

		private bool noMatchIndFieldSpecified;

		[XmlAttribute]
		public string Code
		{
			get
			{
				return codeField;
			}
			set
			{
				codeField = value;
			}
		}

		[XmlAttribute]
		public string Text
		{
			get
			{
				return textField;
			}
			set
			{
				textField = value;
			}
		}

		[XmlAttribute]
		public bool InvalidInd
		{
			get
			{
				return invalidIndField;
			}
			set
			{
				invalidIndField = value;
			}
		}

		[XmlIgnore]
		public bool InvalidIndSpecified
		{
			get
			{
				return invalidIndFieldSpecified;
			}
			set
			{
				invalidIndFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public bool NoMatchInd
		{
			get
			{
				return noMatchIndField;
			}
			set
			{
				noMatchIndField = value;
			}
		}

		[XmlIgnore]
		public bool NoMatchIndSpecified
		{
			get
			{
				return noMatchIndFieldSpecified;
			}
			set
			{
				noMatchIndFieldSpecified = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("SecurePaymentAlert", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class SecurePaymentAlert8 : SecurePaymentAlertType9
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class NoticesNotice2
	{
		private object itemField;

		[XmlElement("InventoryGuaranteeNotif", typeof(InventoryGuaranteeNotif2))]
		[XmlElement("PaymentRulesNotice", typeof(PaymentRulesNotice2))]
		[XmlElement("PriceVarianceNotice", typeof(PriceVarianceNotice2))]
		[XmlElement("PricingParametersNotice", typeof(PricingParametersNotice2))]
		[XmlElement("ServiceFilterNotice", typeof(ServiceFilterNotice2))]
		[XmlElement("TaxExemptionNotice", typeof(TaxExemptionNotice2))]
		public object Item
		{
			get
			{
				return itemField;
			}
			set
			{
				itemField = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("InventoryGuaranteeNotif", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class InventoryGuaranteeNotif2 : InvGuaranteeNoticeType8
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "InvGuaranteeNoticeType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("InvGuaranteeNoticeType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class InvGuaranteeNoticeType8
	{
		private object itemField;

		private string refsField;

		[XmlElement("Query", typeof(InvGuaranteeNoticeTypeQuery8))]
		[XmlElement("Results", typeof(InvGuaranteeNoticeTypeResults8))]
		public object Item
		{
			get
			{
				return itemField;
			}
			set
			{
				itemField = value;
			}
		}

		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get
			{
				return refsField;
			}
			set
			{
				refsField = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class InvGuaranteeNoticeTypeQuery8
	{
		private bool guaranteeRequestIndField;

		private bool guaranteeRequestIndFieldSpecified;

		[XmlAttribute]
		public bool GuaranteeRequestInd
		{
			get
			{
				return guaranteeRequestIndField;
			}
			set
			{
				guaranteeRequestIndField = value;
			}
		}

		[XmlIgnore]
		public bool GuaranteeRequestIndSpecified
		{
			get
			{
				return guaranteeRequestIndFieldSpecified;
			}
			set
			{
				guaranteeRequestIndFieldSpecified = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class InvGuaranteeNoticeTypeResults8
	{
		private InvGuaranteeNoticeTypeResultsInventoryGuarantee8 inventoryGuaranteeField;

		private bool noGuaranteeIndField;

		private bool noGuaranteeIndFieldSpecified;

		public InvGuaranteeNoticeTypeResultsInventoryGuarantee8 InventoryGuarantee
		{
			get
			{
				return inventoryGuaranteeField;
			}
			set
			{
				inventoryGuaranteeField = value;
			}
		}

		[XmlAttribute]
		public bool NoGuaranteeInd
		{
			get
			{
				return noGuaranteeIndField;
			}
			set
			{
				noGuaranteeIndField = value;
			}
		}

		[XmlIgnore]
		public bool NoGuaranteeIndSpecified
		{
			get
			{
				return noGuaranteeIndFieldSpecified;
			}
			set
			{
				noGuaranteeIndFieldSpecified = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class InvGuaranteeNoticeTypeResultsInventoryGuarantee8
	{
		private string invGuaranteeIDField;

		private InventoryGuaranteeTimeLimits8 inventoryGuaranteeTimeLimitsField;

		private MultiAssociationType8 associationsField;

		public string InvGuaranteeID
		{
			get
			{
				return invGuaranteeIDField;
			}
			set
			{
				invGuaranteeIDField = value;
			}
		}

		public InventoryGuaranteeTimeLimits8 InventoryGuaranteeTimeLimits
		{
			get
			{
				return inventoryGuaranteeTimeLimitsField;
			}
			set
			{
				inventoryGuaranteeTimeLimitsField = value;
			}
		}

		public MultiAssociationType8 Associations
		{
			get
			{
				return associationsField;
			}
			set
			{
				associationsField = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("InventoryGuaranteeTimeLimits", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class InventoryGuaranteeTimeLimits8 : CoreDateGrpType8
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("PaymentRulesNotice", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class PaymentRulesNotice2 : PaymentRulesNoticeType8
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("PriceVarianceNotice", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class PriceVarianceNotice2 : PriceVarianceRuleNoticeType8
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("PricingParametersNotice", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class PricingParametersNotice2 : PricingParametersNoticeType8
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("ServiceFilterNotice", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class ServiceFilterNotice2 : ServiceFilterNoticeType8
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("TaxExemptionNotice", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class TaxExemptionNotice2 : TaxExemptionNoticeType8
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	public class OrdChangeParamsTypeRefundFOP_Preference
	{
		private object itemField;

		private bool originalFOP_IndField;

		private bool originalFOP_IndFieldSpecified;

		[XmlElement("BankAccount", typeof(BankAccount8))]
		[XmlElement("CarrierCredit", typeof(bool))]
		[XmlElement("Cash", typeof(Cash8))]
		[XmlElement("Check", typeof(Check8))]
		[XmlElement("PaymentCard", typeof(PaymentCard8))]
		[XmlElement("Voucher", typeof(Voucher8))]
		public object Item
		{
			get
			{
				return itemField;
			}
			set
			{
				itemField = value;
			}
		}

		[XmlAttribute]
		public bool OriginalFOP_Ind
		{
			get
			{
				return originalFOP_IndField;
			}
			set
			{
				originalFOP_IndField = value;
			}
		}

		[XmlIgnore]
		public bool OriginalFOP_IndSpecified
		{
			get
			{
				return originalFOP_IndFieldSpecified;
			}
			set
			{
				originalFOP_IndFieldSpecified = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("BankAccount", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class BankAccount8 : BankAccountType8
	{
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("BankAccountType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class BankAccountType8
	{
		private BankAccountTypeName8 nameField;

		private BankAccountTypeBankID8 bankIDField;

		private string accountTypeField;

		private BankAccountTypeAccountNumber8 accountNumberField;

		private string refsField;

		private bool checksAcceptedIndField;

		private bool checksAcceptedIndFieldSpecified;

		public BankAccountTypeName8 Name
		{
			get
			{
				return nameField;
			}
			set
			{
				nameField = value;
			}
		}

		public BankAccountTypeBankID8 BankID
		{
			get
			{
				return bankIDField;
			}
			set
			{
				bankIDField = value;
			}
		}

		public string AccountType
		{
			get
			{
				return accountTypeField;
			}
			set
			{
				accountTypeField = value;
			}
		}

		public BankAccountTypeAccountNumber8 AccountNumber
		{
			get
			{
				return accountNumberField;
			}
			set
			{
				accountNumberField = value;
			}
		}

		[XmlAttribute(DataType = "IDREFS")]
		public string refs
		{
			get
			{
				return refsField;
			}
			set
			{
				refsField = value;
			}
		}

		[XmlAttribute]
		public bool ChecksAcceptedInd
		{
			get
			{
				return checksAcceptedIndField;
			}
			set
			{
				checksAcceptedIndField = value;
			}
		}

		[XmlIgnore]
		public bool ChecksAcceptedIndSpecified
		{
			get
			{
				return checksAcceptedIndFieldSpecified;
			}
			set
			{
				checksAcceptedIndFieldSpecified = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("Cash", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class Cash8
	{
		private bool cashIndField;

		private bool cashIndFieldSpecified;

		[XmlAttribute]
		public bool CashInd
		{
			get
			{
				return cashIndField;
			}
			set
			{
				cashIndField = value;
			}
		}

		[XmlIgnore]
		public bool CashIndSpecified
		{
			get
			{
				return cashIndFieldSpecified;
			}
			set
			{
				cashIndFieldSpecified = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("Check", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class Check8
	{
		private int numberField;

		private bool numberFieldSpecified;

		private DateTime signedDateField;

		private bool signedDateFieldSpecified;

		private string orderToField;

		public int Number
		{
			get
			{
				return numberField;
			}
			set
			{
				numberField = value;
			}
		}

		[XmlIgnore]
		public bool NumberSpecified
		{
			get
			{
				return numberFieldSpecified;
			}
			set
			{
				numberFieldSpecified = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime SignedDate
		{
			get
			{
				return signedDateField;
			}
			set
			{
				signedDateField = value;
			}
		}

		[XmlIgnore]
		public bool SignedDateSpecified
		{
			get
			{
				return signedDateFieldSpecified;
			}
			set
			{
				signedDateFieldSpecified = value;
			}
		}

		public string OrderTo
		{
			get
			{
				return orderToField;
			}
			set
			{
				orderToField = value;
			}
		}
	}
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("PaymentCard", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
	public class PaymentCard8 : PaymentCardType10
	{
	}
}
