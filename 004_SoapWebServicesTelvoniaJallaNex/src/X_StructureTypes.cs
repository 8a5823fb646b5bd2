namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/FareQuoteRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type26 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AuthenticationTrxID;

        public string MerchantDataText;

        public string PayerAuthenticationRequestText;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RedirectionURI;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TerminationURI;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/FareQuoteRQ", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type26 {
        public decimal AcquirerBankIdentificationNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;

        public bool ChallengeMandateInd;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/FareQuoteRQ", IsNullable=true)]
    public partial class PaymentSupportedMethodsType26 {
        public PaymentCard2Type26 PaymentCard;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardMetadataRefKey;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentCardRefKey;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/FareQuoteRQ", IsNullable=true)]
    public partial class PaymentCard2Type26 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;

        public string CardTypeText;

        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion")]
        public SecurePaymentAuthenticationVersionType26[] SecurePaymentAuthenticationVersion;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=true)]
    public partial class TktBillingAndDeliveryDataType4 {

        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public FormOfPayment4[] FormOfPayment;

        [System.Xml.Serialization.XmlElementAttribute("AddressGroup")]
        public TktBillingAndDeliveryDataTypeAddressGroup4[] AddressGroup;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public partial class FormOfPayment4 {

        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public FormOfPaymentCreditCard4[] CreditCard;

        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public FormOfPaymentOther4[] Other;

        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber4[] TravelerElementNumber;

        public CertificateNumber4 CertificateNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCard4 {

        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode4))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType36[] ItemsElementName;

        public FormOfPaymentCreditCardCCExpiration4 CCExpiration;

        public FormOfPaymentCreditCardPaymentPlanInfo4 PaymentPlanInfo;

        public ExtendedPayment4 ExtendedPayment;

        public FormOfPaymentCreditCardReportingData4 ReportingData;

        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1;

        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType4[] Items1ElementName;

        public FormOfPaymentCreditCardApprovalCode4 ApprovalCode;

        public CCAddressGroup4 CCAddressGroup;

        public FormOfPaymentCreditCardAuthorizationData4 AuthorizationData;

        public Authorization4 Authorization;

        public FormOfPaymentCreditCardTotalCharge4 TotalCharge;

        public string RequestID;

        public PaymentProcessingSummary4 PaymentProcessingSummary;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardCCCode4 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardCCExpiration4 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardPaymentPlanInfo4 {

        public string PlanCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NbrOfInstallments;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InstallmentAmount;

        [System.Xml.Serialization.XmlElementAttribute("NetBalance")]
        public FormOfPaymentCreditCardPaymentPlanInfoNetBalance4[] NetBalance;

        public string PaymentExtension;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardPaymentPlanInfoNetBalance4 {

        public Amount4 Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public partial class Amount4 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountUnit4 Unit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountMinMax4 MinMax;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinMaxSpecified;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExtendedPayment", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public partial class ExtendedPayment4 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string NumberOfMonths;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardReportingData4 {

        public FormOfPaymentCreditCardReportingDataAccountNumber4 AccountNumber;

        public FormOfPaymentCreditCardReportingDataCostCenter4 CostCenter;

        public FormOfPaymentCreditCardReportingDataDepartment4 Department;

        public FormOfPaymentCreditCardReportingDataEmployeeID4 EmployeeID;

        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public FormOfPaymentCreditCardReportingDataGenericElement4[] GenericElement;

        public FormOfPaymentCreditCardReportingDataCustomerReferencesGroup4 CustomerReferencesGroup;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataAccountNumber4 {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataCostCenter4 {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataDepartment4 {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataEmployeeID4 {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataGenericElement4 {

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemProcess;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataCustomerReferencesGroup4 {

        [System.Xml.Serialization.XmlElementAttribute("CustomerReference")]
        public FormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference4[] CustomerReference;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfficeNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference4 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceData;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardApprovalCode4 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceOfApproval;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("CCAddressGroup", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public partial class CCAddressGroup4 {

        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public string[] Address;

        public string City;

        public string PostalCode;

        public string StateCode;

        public CountryCode5 CountryCode;

        public string StreetNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public partial class CountryCode5 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardAuthorizationData4 {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Authorization", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public partial class Authorization4 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirlineCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public partial class FormOfPaymentCreditCardTotalCharge4 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public partial class PaymentProcessingSummary4 : PaymentProcessingSummaryType25 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=true)]
    public partial class PaymentProcessingSummaryType25 {
        public AmountType25 Amount;

        public MerchantAccountType25 MerchantAccount;

        public OrderAssociationType25 OrderAssociation;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID;

        public PaymentMethodType35 PaymentMethod;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;

        public PaymentStatusCodeType25 PaymentStatusCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentStatusCodeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TypeCode;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=true)]
    public partial class AmountType25 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=true)]
    public partial class MerchantAccountType25 {
        public CarrierType25 Carrier;

        public CountryType25 Country;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantName;

        public string MerchantRiskText;
    }
}
