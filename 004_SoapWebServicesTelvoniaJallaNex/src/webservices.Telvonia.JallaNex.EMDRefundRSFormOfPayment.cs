namespace SoapWebServices.Telvonia.JallaNex
{
  using System.Xml.Serialization;


  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/EMDVoidRQ")]
  [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/EMDVoidRQ", IsNullable = true)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class PaymentSupportedMethodsType24
  {

    public PaymentCard2Type24 PaymentCard;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentCardMetadataRefKey;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentCardRefKey;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TypeCode;
  }

  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/EMDVoidRQ")]
  [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace = "http://eltatra.com/flx/EMDVoidRQ", IsNullable = true)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class PaymentCard2Type24
  {

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CardBrandCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CardIssuingCountryCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CardProductTypeCode;

    public string CardTypeText;

    [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
    public SecurePaymentAuthenticationVersionType24[] SecurePaymentAuthenticationVersion;

    public bool VerificationInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
  }

  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/EMDSysCancelRS")]
  [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace = "http://eltatra.com/flx/EMDSysCancelRS", IsNullable = true)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class SourceStdAttributes24
  {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime TimeStamp;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimeStampSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TransactionIdentifier;
  }

  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TktBillingAndDeliveryDataType", Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("TktBillingAndDeliveryDataType", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = true)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class TktBillingAndDeliveryDataType3
  {

    [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
    public FormOfPayment3[] FormOfPayment;

    [System.Xml.Serialization.XmlElementAttribute("AddressGroup")]
    public TktBillingAndDeliveryDataTypeAddressGroup3[] AddressGroup;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPayment3
  {

    [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
    public FormOfPaymentCreditCard3[] CreditCard;

    [System.Xml.Serialization.XmlElementAttribute("Other")]
    public FormOfPaymentOther3[] Other;

    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber3[] TravelerElementNumber;

    public CertificateNumber3 CertificateNumber;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCard3
  {

    [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode3))]
    [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;

    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType32[] ItemsElementName;

    public FormOfPaymentCreditCardCCExpiration3 CCExpiration;

    public FormOfPaymentCreditCardPaymentPlanInfo3 PaymentPlanInfo;

    public ExtendedPayment3 ExtendedPayment;

    public FormOfPaymentCreditCardReportingData3 ReportingData;

    [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
    public string[] Items1;

    [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Items1ChoiceType3[] Items1ElementName;

    public FormOfPaymentCreditCardApprovalCode3 ApprovalCode;

    public CCAddressGroup3 CCAddressGroup;

    public FormOfPaymentCreditCardAuthorizationData3 AuthorizationData;

    public Authorization3 Authorization;

    public FormOfPaymentCreditCardTotalCharge3 TotalCharge;

    public string RequestID;

    public PaymentProcessingSummary3 PaymentProcessingSummary;

    public string POSTerminalLocation;

    public string TrackID;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
    public string PartialAmount;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string ActualAmount;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardCCCode3
  {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EasyPay;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProductType;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardCCExpiration3
  {

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string Month;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string Year;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardPaymentPlanInfo3
  {

    public string PlanCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string NbrOfInstallments;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string InstallmentAmount;

    [System.Xml.Serialization.XmlElementAttribute("NetBalance")]
    public FormOfPaymentCreditCardPaymentPlanInfoNetBalance3[] NetBalance;

    public string PaymentExtension;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardPaymentPlanInfoNetBalance3
  {

    public Amount3 Amount;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PassengerTypeCode;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class Amount3
  {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AmountUnit3 Unit;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnitSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AmountMinMax3 MinMax;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinMaxSpecified;

    [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("ExtendedPayment", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class ExtendedPayment3
  {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
    public string NumberOfMonths;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardReportingData3
  {

    public FormOfPaymentCreditCardReportingDataAccountNumber3 AccountNumber;

    public FormOfPaymentCreditCardReportingDataCostCenter3 CostCenter;

    public FormOfPaymentCreditCardReportingDataDepartment3 Department;

    public FormOfPaymentCreditCardReportingDataEmployeeID3 EmployeeID;

    [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
    public FormOfPaymentCreditCardReportingDataGenericElement3[] GenericElement;

    public FormOfPaymentCreditCardReportingDataCustomerReferencesGroup3 CustomerReferencesGroup;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardReportingDataAccountNumber3
  {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Min;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardReportingDataCostCenter3
  {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Min;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardReportingDataDepartment3
  {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Min;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardReportingDataEmployeeID3
  {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Min;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardReportingDataGenericElement3
  {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Min;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Max;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Format;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Mandatory;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementID;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataElementName;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SystemProcess;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardReportingDataCustomerReferencesGroup3
  {

    [System.Xml.Serialization.XmlElementAttribute("CustomerReference")]
    public FormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference3[] CustomerReference;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OfficeNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgencyNumber;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference3
  {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Number;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string TypeCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReferenceData;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardApprovalCode3
  {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceOfApproval;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("CCAddressGroup", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class CCAddressGroup3
  {

    [System.Xml.Serialization.XmlElementAttribute("Address")]
    public string[] Address;

    public string City;

    public string PostalCode;

    public string StateCode;

    public CountryCode4 CountryCode;

    public string StreetNumber;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class CountryCode4
  {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TaxDesignator;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardAuthorizationData3
  {

    public string TransactionIdentifier;

    public string AuthResCode;

    public string ValidationCode;

    public string AuthCharInd;

    public string EcommerceInd;

    public string BankNetRefDate;

    public string BanknetReferenceNumber;

    public string PaymentID;

    public string AddVerfCode;

    public string flx3DSEnrolled;

    public string flx3DSStatus;

    public string UCAFIndicator;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("Authorization", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class Authorization3
  {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
    public string Amount;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AirlineCode;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class FormOfPaymentCreditCardTotalCharge3
  {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CurrencyCode;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string NumberOfDecimals;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummary", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class PaymentProcessingSummary3 : PaymentProcessingSummaryType23
  {
  }

  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = true)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class PaymentProcessingSummaryType23
  {

    public AmountType23 Amount;

    public MerchantAccountType23 MerchantAccount;

    public OrderAssociationType23 OrderAssociation;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentID;

    public PaymentMethodType33 PaymentMethod;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentRefID;

    public PaymentStatusCodeType23 PaymentStatusCode;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentStatusCodeSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TypeCode;

    public bool VerificationInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VerificationIndSpecified;
  }

  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = true)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class AmountType23
  {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string CurCode;

    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MerchantAccountType", Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = true)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class MerchantAccountType23
  {

    public CarrierType23 Carrier;

    public CountryType23 Country;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string MerchantCategoryCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string MerchantID;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string MerchantName;

    public string MerchantRiskText;
  }

  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = true)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class CarrierType23
  {

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string AirlineDesigCode;

    public bool DuplicateDesigInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DuplicateDesigIndSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string Name;
  }

  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/EMDRefundRS")]
  [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = true)]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  public partial class CountryType23
  {

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CountryCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string CountryName;
  }
}
