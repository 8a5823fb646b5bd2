namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCard15 {

        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(FormOfPaymentCreditCardCCCode15))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType138[] ItemsElementName;

        public FormOfPaymentCreditCardCCExpiration15 CCExpiration;

        public FormOfPaymentCreditCardPaymentPlanInfo15 PaymentPlanInfo;

        public ExtendedPayment15 ExtendedPayment;

        public FormOfPaymentCreditCardReportingData15 ReportingData;

        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        public string[] Items1;

        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType15[] Items1ElementName;

        public FormOfPaymentCreditCardApprovalCode15 ApprovalCode;

        public CCAddressGroup15 CCAddressGroup;

        public FormOfPaymentCreditCardAuthorizationData15 AuthorizationData;

        public Authorization15 Authorization;

        public FormOfPaymentCreditCardTotalCharge15 TotalCharge;

        public string RequestID;

        public PaymentProcessingSummary15 PaymentProcessingSummary;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardCCCode15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardCCExpiration15 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardPaymentPlanInfo15 {

        public string PlanCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NbrOfInstallments;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InstallmentAmount;

        [System.Xml.Serialization.XmlElementAttribute("NetBalance")]
        public FormOfPaymentCreditCardPaymentPlanInfoNetBalance15[] NetBalance;

        public string PaymentExtension;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardPaymentPlanInfoNetBalance15 {

        public Amount15 Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public partial class Amount15 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountUnit15 Unit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountMinMax15 MinMax;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinMaxSpecified;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExtendedPayment", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public partial class ExtendedPayment15 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string NumberOfMonths;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardReportingData15 {

        public FormOfPaymentCreditCardReportingDataAccountNumber15 AccountNumber;

        public FormOfPaymentCreditCardReportingDataCostCenter15 CostCenter;

        public FormOfPaymentCreditCardReportingDataDepartment15 Department;

        public FormOfPaymentCreditCardReportingDataEmployeeID15 EmployeeID;

        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public FormOfPaymentCreditCardReportingDataGenericElement15[] GenericElement;

        public FormOfPaymentCreditCardReportingDataCustomerReferencesGroup15 CustomerReferencesGroup;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataAccountNumber15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataCostCenter15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataDepartment15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataEmployeeID15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataGenericElement15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataCustomerReferencesGroup15 {

        [System.Xml.Serialization.XmlElementAttribute("CustomerReference")]
        public FormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference15[] CustomerReference;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfficeNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardReportingDataCustomerReferencesGroupCustomerReference15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardApprovalCode15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("CCAddressGroup", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public partial class CCAddressGroup15 {

        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public string[] Address;

        public string City;

        public string PostalCode;

        public string StateCode;

        public CountryCode16 CountryCode;

        public string StreetNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public partial class CountryCode16 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardAuthorizationData15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Authorization", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public partial class Authorization15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public partial class FormOfPaymentCreditCardTotalCharge15 {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public partial class PaymentProcessingSummary15 : PaymentProcessingSummaryType97 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class PaymentProcessingSummaryType97 {

        public AmountType97 Amount;

        public MerchantAccountType97 MerchantAccount;

        public OrderAssociationType97 OrderAssociation;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentID;

        public PaymentMethodType107 PaymentMethod;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaymentRefID;

        public PaymentStatusCodeType97 PaymentStatusCode;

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class AmountType97 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class MerchantAccountType97 {

        public CarrierType97 Carrier;

        public CountryType97 Country;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantCategoryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MerchantName;

        public string MerchantRiskText;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class CarrierType97 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesigCode;

        public bool DuplicateDesigInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Name;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class CountryType97 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CountryName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class OrderAssociationType97 {

        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType="token")]
        public string[] OrderItemRefID;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderRefID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class PaymentMethodType107 {

        public PaymentCardType97 PaymentCard;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class PaymentCardType97 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName;

        public string CardNumber;

        public string ExpirationDate;

        public SecurePaymentAuthenticationInstructionsVersion1Type97 SecurePaymentAuthenticationInstructionsVersion1;

        public SecurePaymentAuthenticationInstructionsVersion2Type97 SecurePaymentAuthenticationInstructionsVersion2;

        public SecureProgramType97 SecureProgram;

        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion1Type97 {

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=true)]
    public partial class SecurePaymentAuthenticationInstructionsVersion2Type97 {

        public decimal AcquirerBankIdentificationNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;

        public bool ChallengeMandateInd;

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string RequestorURI;
    }
}
