namespace webservices.sabre {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Tax.Details.Domestic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Details.Domestic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxDetailsDomestic {
        public TaxAmount Amount;
        
        public string AirportCode;
        
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Taxes.Other", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.Other", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTaxesOther {
        [System.Xml.Serialization.XmlElementAttribute("FeeTax")]
        public TaxDetails[] FeeTax;

        public Amount3 TotalFeeTax;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Taxes.AdditionalFare", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Taxes.AdditionalFare", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxesAdditionalFare {
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetails[] Tax;

        [System.Xml.Serialization.XmlElementAttribute("Airport")]
        public TaxDetailsAirport[] Airport;

        [System.Xml.Serialization.XmlElementAttribute("Domestic")]
        public TaxDetailsDomestic[] Domestic;

        [System.Xml.Serialization.XmlElementAttribute("AdjustedTax")]
        public TaxDetails[] AdjustedTax;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Remark", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Remark", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentRemark {
        [System.Xml.Serialization.XmlElementAttribute("Endorsements")]
        public RemarkDetailsWithType[] Endorsements;

        public RemarkDetails Manual;

        public RemarkDetails Payment;

        public RemarkDetails OriginalIssue;

        public RemarkDetails Prepaid;

        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public RemarkDetailsWithHeader[] Passenger;

        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public RemarkDetailsWithType[] Other;

        public RemarkDetails PrivateFareText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RemarkDetailsWithTypeHistory))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Remark.DetailsWithType", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Remark.DetailsWithType", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RemarkDetailsWithType {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Remark.DetailsWithType.History", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Remark.DetailsWithType.History", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RemarkDetailsWithTypeHistory : RemarkDetailsWithType {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RemarkDetailsWithTypeHistoryAction action;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Remark.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Remark.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RemarkDetails {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Remark.DetailsWithHeader", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Remark.DetailsWithHeader", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RemarkDetailsWithHeader {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string header;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.AffiliatedAgent.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.AffiliatedAgent.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentAffiliatedAgentTicket {
        public AffiliatedAgentDetails Booking;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffiliatedAgent.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("AffiliatedAgent.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AffiliatedAgentDetails {
        public string WorkLocation;

        public string IataNumber;

        public string HomeLocation;

        public string PseudoCityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ordinal;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.FareCalculation.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.FareCalculation.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentFareCalculationTicket {
        public FareCalculationDetails New;

        public FareCalculationDetails BulkTicket;

        public FareCalculationDetails InclusiveTour;

        public FareCalculationDetails Exchange;

        public FareCalculationDetailsAdditionalFare AdjustedSellingFare;

        public FareCalculationDetails NetFare;

        public FareCalculationDetails OriginalFareWithFees;

        public FareCalculationDetails OriginalFareWithHandlingFees;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareCalculation.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("FareCalculation.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class FareCalculationDetails {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareCalculation.Details.AdditionalFare", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("FareCalculation.Details.AdditionalFare", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class FareCalculationDetailsAdditionalFare {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manual;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Related.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentRelatedTicket {
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;

        public RelatedDocumentDetailsOriginalTKT Original;

        [System.Xml.Serialization.XmlElementAttribute("Exchange")]
        public RelatedDocumentDetails[] Exchange;

        [System.Xml.Serialization.XmlElementAttribute("Refund")]
        public RelatedDocumentDetails[] Refund;

        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public RelatedDocumentBasic[] Miscellaneous;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RelatedDocument.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedDocument.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RelatedDocumentBasic {
        public string Number;

        public string CheckDigit;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool refundableBalance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refundableBalanceSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool changeFee;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool changeFeeSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RelatedDocument.Details.Original.TKT", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedDocument.Details.Original.TKT", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RelatedDocumentDetailsOriginalTKT {
        public string Number;

        public string Payment;

        public string CheckDigit;

        public string Coupon;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime IssueTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueTimeSpecified;

        public string IssueCity;

        public string IataNumber;

        public AmountsRelatedDocument Amounts;

        public string Remark;

        public string TransactionId;

        [System.Xml.Serialization.XmlElementAttribute("OriginalPayment")]
        public TicketingDocumentOriginalPayment[] OriginalPayment;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool notInVcr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notInVcrSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool paymentConfirmation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentConfirmationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string electronicMiscType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amounts.RelatedDocument", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.RelatedDocument", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsRelatedDocument {
        public AmountBasic Original;

        public AmountBasic Base;

        public AmountBasic Equivalent;

        public AmountBasic TotalTax;

        public AmountBasic Total;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Original.Payment", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Original.Payment", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentOriginalPayment {
        public PaymentAmountBasic Base;

        public PaymentAmountBasic Tax;

        public PaymentAmountBasic Total;

        public string Remarks;

        public string ExtendedRemarks;

        public IdentifierPaymentAccount AccountCode;

        public string DeploymentId;

        public PaymentBankCard Card;

        public PaymentCash Cash;

        public PaymentBankCheck Check;

        public PaymentTravelDocument TravelDocument;

        public PaymentVoucher Voucher;

        public PaymentGovernmentTravel GovernmentTravel;

        public PaymentInvoice Invoice;

        public PaymentPrepaidTicketAdvise PrepaidTicketAdvice;

        public PaymentCertficate Certficate;

        public PaymentMiscellaneous Miscellaneous;

        public PaymentRevenueAccounting RevenueAccounting;

        public PaymentOther Other;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool missingPayAmtInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool missingPayAmtIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool paymentConfirmation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paymentConfirmationSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentAmount.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentAmount.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentAmountBasic {
        public PaymentAmount Amount;

        public bool ApplyCreditInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentAmount {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

#if false // repeats: IdentifierPaymentAccount stands again in Ignorecon.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Identifier.PaymentAccount", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.PaymentAccount", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class IdentifierPaymentAccount {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.BankCard", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.BankCard", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentBankCard {
        public string MaskedCardNumber;

        public string ExpireDate;

        public CodeApproval ApprovalCode;

        public string ExtendedPayment;

        public string Details;

        public string ApprovalSource;

        public string ApprovalType;

        public string CardBinNumber;

        public AmountBasic Authorized;

        public string AddressVerification;

        public string TransactionId;

        public string CorporateContract;

        public DynamicCurrencyConversion DynamicCurrencyConversion;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accb;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool agencyCard;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool agencyCardSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Code.Approval", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Code.Approval", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class CodeApproval {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class DynamicCurrencyConversion {
        public Amount3 Amount;

        public string Text;

        public CurrencyConversionDetails Rate;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.Cash", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.Cash", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentCash {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool CashIndicator;

        public PaymentCash() {
            this.CashIndicator = true;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.BankCheck", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.BankCheck", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentBankCheck {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RoutingNumber;

        public string ApprovalCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.TravelDocument", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.TravelDocument", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentTravelDocument {
        public decimal Number;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified;

        public System.DateTime Expiration;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified;

        public System.DateTime Issue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueSpecified;

        public Amount4 Amount;

        public string FormOfPayment;

        public string PlaceOfIssuance;

        public string ServiceCoupon;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class Amount4 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CurrencyCodeList1.USD)]
        public CurrencyCodeList1 currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;

        public Amount4() {
            this.currencyCode = CurrencyCodeList1.USD;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.Voucher", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.Voucher", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentVoucher {
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpireDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateSpecified;

        public string SeriesCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.GovernmentTravel", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.GovernmentTravel", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentGovernmentTravel {
        public string Number;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.Invoice", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.Invoice", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentInvoice {
        public string Number;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.PrepaidTicketAdvise", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.PrepaidTicketAdvise", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentPrepaidTicketAdvise {
        public string Number;
    }
}
