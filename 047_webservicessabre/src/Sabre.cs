using System;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Payment.Certficate", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.Certficate", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class PaymentCertficate {
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Payment.Miscellaneous", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.Miscellaneous", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class PaymentMiscellaneous {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool MiscIndicator;

        public PaymentMiscellaneous() {
            this.MiscIndicator = true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Payment.RevenueAccounting", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.RevenueAccounting", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class PaymentRevenueAccounting {
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Payment.Other", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.Other", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class PaymentOther {
        public string Details;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RelatedDocument.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedDocument.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class RelatedDocumentDetails {
        public string Number;

        public string Payment;

        public string CheckDigit;

        public string Coupon;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime IssueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "time")]
        public System.DateTime IssueTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueTimeSpecified;

        public string IssueCity;

        public string IataNumber;

        public AmountsRelatedDocument Amounts;

        public string Remark;

        public string TransactionId;

        public DynamicCurrencyConversion DynamicCurrencyConversion;

        [System.Xml.Serialization.XmlElementAttribute("OriginalPayment")]
        public TicketingDocumentOriginalPayment[] OriginalPayment;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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
        public bool electronic;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool electronicSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string electronicMiscType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.PrintCoupon", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.PrintCoupon", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentPrintCoupon {
        public string SCN;

        public string Lniata;

        public IdentifierProvider StockProvider;

        public string ScnCheckDigit;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string couponType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string printerType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stockType;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string quantity;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Payment", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Payment", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentPayment {
        public PaymentAmountBasic Base;

        public PaymentAmountBasic Tax;

        public PaymentAmountBasic Total;

        public string Remarks;

        public string ExtendedRemarks;

        public string AccountHolderName;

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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentHistory {
        public TicketingAgentHistory Agent;

        public TicketingTransactionInfoHistory TransactionInfo;

        public TicketingDetailsHistory Details;

        [System.Xml.Serialization.XmlElementAttribute("ServiceCouponHistory")]
        public TicketingDocumentServiceCouponHistory[] ServiceCouponHistory;

        public TicketingDocumentRelatedHistory RelatedDocumentHistory;

        [System.Xml.Serialization.XmlElementAttribute("AffinityHistory")]
        public TicketingDocumentAffinityHistory[] AffinityHistory;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string sequence;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Agent.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Agent.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingAgentHistory {
        public IdentifierProvider TicketingProvider;

        public string WorkLocation;

        public string HomeLocation;

        public string Lniata;

        public string OACDefaultProvider;

        public string OACCityCode;

        public string OACAccountingCode;

        public string OACStationCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Details.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Details.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDetailsHistory {
        public string SupportingDocument;

        public string OldReservation;

        public string NewReservation;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CouponBitMap;

        public string AccountingCode;

        public string OldRemark;

        public string PreviousDocumentStatus;

        public string DocumentPurgeTypeCode;

        public NumberDocument InConnectionDocument;

        public string CurrentDocumentStatus;

        public string DocumentEventActivity;

        public string AffectedCoupons;

        public string SettlementAuthorization;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CurrentExpirationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentExpirationDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime PreviousExpirationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreviousExpirationDateSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Number.Document", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Number.Document", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class NumberDocument {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string couponNumber;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.ServiceCoupon.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentServiceCouponHistory {
        public IdentifierProvider MarketingProvider;

        public string MarketingFlightNumber;

        public IdentifierProvider PreviousControllingProvider;

        public ClassOfServiceDetails ClassOfService;

        public string FareBasis;

        public string DepartureCIty;

        public System.DateTime DepartureDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateTimeSpecified;

        public string ArrivalCity;

        public System.DateTime ArrivalDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateTimeSpecified;

        public string BookingStatus;

        public string CurrentStatus;

        public string PreviousStatus;

        public IdentifierProvider CurrentControllingProvider;

        public NumberAssociatedDocument InConnectionDocument;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string sequence;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string coupon;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Related.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentRelatedHistory {
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public RelatedDocumentHistory[] Miscellaneous;

        [System.Xml.Serialization.XmlElementAttribute("SupportingDocument")]
        public RelatedDocumentHistory[] SupportingDocument;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RelatedDocument.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedDocument.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class RelatedDocumentHistory {
        public string Number;

        public string AffectedCoupons;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string sequence;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Affinity.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Affinity.History", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentAffinityHistory {
        public AffinityFrequentFlyer FrequentFlyer;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Document.EMD", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.EMD", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentEMD {
        public TicketingDocumentIndicatorsEMD Indicators;

        public TicketingDocumentDetailsEMD Details;

        [System.Xml.Serialization.XmlElementAttribute("Customer")]
        public TicketingDocumentCustomer[] Customer;

        public TicketingDocumentAffinity Affinity;

        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public TicketingDocumentMiscellaneous[] Miscellaneous;

        public TicketingDocumentAmountsEMD Amounts;

        public TicketingDocumentTaxesEMD Taxes;

        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public TicketingDocumentRemarkEMD[] Remark;

        public TicketingDocumentValueCalculation ValueCalculation;

        public TicketingDocumentRelated RelatedDocument;

        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public TicketingDocumentPayment[] Payment;

        [System.Xml.Serialization.XmlElementAttribute("History")]
        public TicketingDocumentHistory[] History;

        public TicketingDocumentAffiliatedAgent AffiliatedAgent;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serialNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Indicators.EMD", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Indicators.EMD", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentIndicatorsEMD {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool commisionable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commisionableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool electronic;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool interlineable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool interlineableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string refundable;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool refundableBalance;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refundableBalanceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool historical;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool historicalSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NdcOfferType offerType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offerTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public commissionMethodType commissionMethod;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commissionMethodSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool signatureOnFile;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool signatureOnFileSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Details.EMD", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.EMD", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentDetailsEMD {
        public string TourNumber;

        public ReservationDetails Reservation;

        public System.DateTime SystemCreateDateTime;

        public System.DateTime LocalIssueDateTime;

        public System.DateTime LastUpdate;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpirationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;

        public IdentifierProvider ValidatingProvider;

        public string AgencyBillingNumber;

        public string InvoiceNumber;

        public string ItineraryType;

        public string SettlementAuthorization;

        public string ExchTransactionType;

        public string ElectronicMiscType;

        public string FareCalculationMode;

        public string ReasonForIssue;

        public string ReasonDescription;

        public string CurrentStatus;

        public string PreviousStatus;

        public string FareCalculationPricing;

        [System.Xml.Serialization.XmlElementAttribute("GovernmentTaxIdentification")]
        public GovernmentTaxInfoDetails[] GovernmentTaxIdentification;

        [System.Xml.Serialization.XmlElementAttribute("MandateInfo")]
        public MandateInfoDetailsNew[] MandateInfo;

        public string NetType;

        public IdentifierNDC SabreOrderID;

        public IdentifierNDC OtherOrderID;

        public IdentifierNDC SabreOrderItemID;

        public string OriginCity;

        public string DestinationCity;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Miscellaneous", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Miscellaneous", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class TicketingDocumentMiscellaneous {
        public FeeDetails Fee;

        public OptionalService OptionalService;

        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponEMD[] ServiceCoupon;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxMisc1[] Tax;

        public NumberAssociatedDocument AssociatedTicketNumber;

        public TicketingDocumentAffinity Affinity;

        public IdentifierNDC SabreServiceID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string aeItemId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Fee.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Fee.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class FeeDetails {
        public AmountBasic Base;

        public AmountBasic Equivalent;

        public AmountBasic TotalTax;

        public AmountBasic Total;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string taxCalculation;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string coupon;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class OptionalService {
        public IdentifierProvider FeeProvider;

        public MiscellaneousIndicators Indicators;

        public ExcessBaggageDetails ExcessBaggage;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string group;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string groupDescription;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reason;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ssr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string filingSource;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string journeyType;
    }

#if false // repeats: MiscellaneousIndicators stands again in webservices.sabre.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Miscellaneous.Indicators", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Miscellaneous.Indicators", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class MiscellaneousIndicators {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool feeOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feeOverrideSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consumed;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxExempt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxExemptSpecified;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ExcessBaggage.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("ExcessBaggage.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class ExcessBaggageDetails {
        public RateAmount Rate;

        public CodeAllowance Weight;

        public string Pieces;

        public string Value;

        public string Size;

        public IdentifierProvider FreeBagProvider;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class RateAmount {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string decimalPlace;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Code.Allowance", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Code.Allowance", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public class CodeAllowance {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
