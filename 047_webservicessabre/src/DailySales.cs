namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DailySalesSummaryRS {
        
        public STL_HeaderRS Header;
        
        public _DSHeader DSHeader;
        
        [System.Xml.Serialization.XmlElementAttribute("DailySalesReport")]
        public _DSReport[] DailySalesReport;
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public MiscDiagnostic[] Diagnostic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isQueryStillRunning;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string reportId;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string chunkNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string maxChunks;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSHeader {
        public string PseudoCityCode;
        public string AgencyName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSReport {
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReportDate;
        
        [System.Xml.Serialization.XmlElementAttribute("Transaction")]
        public _DSTransaction[] Transaction;
        
        [System.Xml.Serialization.XmlElementAttribute("TotalDailySales")]
        public _DSTotalDailySales[] TotalDailySales;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSTransaction {
        
        public string DocumentType;
        
        public string SettlementType;
        
        public string PnrLocator;
        
        public string PassengerName;
        
        public _DSDocumentDetails DocumentDetails;
        
        public _AirlineCode AirlineCode;
        
        public _Commision Commission;
        
        [System.Xml.Serialization.XmlElementAttribute("Payments")]
        public _DSFop[] Payments;
        
        public string AgentSine;
        
        public string AgentPseudoCity;
        
        public System.DateTime TransactionDateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nonInteractive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nonInteractiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool electronicDocument;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool electronicDocumentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string itineraryType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool automatedRefund;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool automatedRefundSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSDocumentDetails {
        
        public string DocumentNumber;
        
        public string LastConjunctiveDocumentNumber;
        
        public string StockType;
        
        [System.Xml.Serialization.XmlElementAttribute("StockDetails")]
        public _DSStockDetails[] StockDetails;
        
        public string DocumentStatusCode;
        
        public string TransactionCode;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSStockDetails {
        public string StockControlNumber;
        
        public string LastStockControlNumber;
        
        public string PrinterLniata;
        
        public string CouponType;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _AirlineCode {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirlineNumber;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _Commision {
        
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        public string Percent;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSFop {
        
        public _CodeCurrency CurrencyCode;
        
        public _DSPayment DocumentPayment;
        
        public _DSFeeDetail Fees;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="_Code.Currency", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("_Code.Currency", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _CodeCurrency {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint decimalPlace;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decimalPlaceSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSPayment {
        
        public decimal PaymentTotal;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentDetail")]
        public _DSPaymentPaymentDetail[] PaymentDetail;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSPaymentPaymentDetail : _DSPaymentDetail {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fop;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CodeCategoryCode category;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categorySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardType;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSPaymentDetail {
        public _DSPaymentDetailPaymentAmount PaymentAmount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSFeeDetail {
        
        public _DSFeeDetailFeeDetail FeeDetail;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSFeeDetailFeeDetail {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string feeType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSTotalDailySales {
        
        public string TransactionType;
        
        [System.Xml.Serialization.XmlElementAttribute("SalesBySettlement")]
        public _DSTotalDailySalesBySettlementType[] SalesBySettlement;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSTotalDailySalesBySettlementType {
        
        public string SettlementType;
        
        [System.Xml.Serialization.XmlElementAttribute("SaleTotals")]
        public _DSTotalDailySalesByCurrency[] SaleTotals;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DSTotalDailySalesByCurrency {
        
        public _CodeCurrency CurrencyCode;
        
        public _Totals CashTotals;
        
        public _Totals CreditTotals;
        
        public _Totals CommissionTotals;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _Totals {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort count;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DetailRS {
        
        public STL_HeaderRS Header;
        
        public _DRHeader DetailHeader;
        
        public _DRAssociatedDocInfo AssociatedDocInfo;
        
        public _DRRefundLine RefundLine;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public _DRFormOfPayment[] FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("CouponDetail")]
        public _DRCouponDetail[] CouponDetail;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemDetail")]
        public _DRItemDetail[] ItemDetail;
        
        public string FareCalcLine;
        
        public _DRFareInfo FareInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public _DetailRSRemark[] Remark;
        
        public _DRCostInfo CostInfo;
        
        public _DRPtaInfo PrepaidTktAdviceInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public _DRTaxInfo[] TaxInfo;
        
        public _DRExchangeInfo ExchangeInfo;
        
        public _DRFeeInfo FeeInfo;
        
        public string IssuedInConnectionDocNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public MiscDiagnostic[] Diagnostic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isQueryStillRunning;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string reportId;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string chunkNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string maxChunks;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DRHeader {
        
        public string DocumentType;
        
        public string IssuingAgentEprCity;
        
        public string IssuingAgentDieSine;
        
        public string IssueAgentEmpNum;
        
        public string PnrLocator;
        
        public string DocumentNumber;
        
        public string DocumentStatus;
        
        public string LastConjunctiveDocumentNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        public string IssueCity;
        
        public string IssueStation;
        
        public string PassengerName;
        
        public string AgencyId;
        
        public bool IsElectronicTicket;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsElectronicTicketSpecified;
        
        public bool IsManuallyAdded;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsManuallyAddedSpecified;
        
        public System.DateTime ChangeDtm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeDtmSpecified;
        
        public string ChangeAgentDieSine;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DRAssociatedDocInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("AssociatedDocument")]
        public string[] AssociatedDocument;
        
        public string ReasonForIssuanceCode;
        
        public string ReasonForIssuanceDesc;
        
        [System.Xml.Serialization.XmlElementAttribute("CouponDetail")]
        public _DRCouponDetail[] CouponDetail;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DRCouponDetail {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CouponNumber;
        
        public string TicketingProvider;
        
        public string FlightNumber;
        
        public string ClassOfService;
        
        public System.DateTime DepartureDtm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDtmSpecified;
        
        public System.DateTime ArrivalDtm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDtmSpecified;
        
        public string DepartureCity;
        
        public string ArrivalCity;
        
        public string CouponStatus;
        
        public string FareBasis;
        
        public string BaggageAllowance;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DRRefundLine {
        
        public string DocumentNumber;
        
        public string RefundStatus;
        
        public System.DateTime RefundDtm;
        
        public string RefundAgentDieSine;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DRFormOfPayment {
        
        public string FopCode;
        
        public string FormOfPaymentDesc;
        
        public string CurrencyCode;
        
        public MiscMoney FopTotalAmount;
        
        public string CreditCardVendor;
        
        public string MaskedCCNumber;
        
        public string CreditCardExpDate;
        
        public string CreditCardApprovalCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CreditCardExtendedPayment;
        
        public string ReasonForIssuance;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DRItemDetail {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Quantity;
        
        public string PrasCode;
        
        public string PrasDescription;
        
        public MiscMoney ItemAmount;
        
        public MiscMoney ItemTax;
        
        public MiscMoney ItemTotalAmount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DRFareInfo {
        
        public _DRFareInfoBaseFareAmount BaseFareAmount;
        
        public _DRFareInfoNetAmount NetAmount;
        
        public _DRFareInfoTotalAmount TotalAmount;
        
        public _DRFareInfoEquivalentAmount EquivalentAmount;
        
        public _DRFareInfoCommissionAmount CommissionAmount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DRFareInfoCommissionAmount : MiscMoney {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal commissionPercent;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DetailRSRemark {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remarkType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class _DRCostInfo {
        
        public _DRCostInfoCostAmount CostAmount;
        
        public _DRCostInfoTotalAmount TotalAmount;
        
        public _DRCostInfoEquivalentAmount EquivalentAmount;
    }
}
