namespace webservices.sabre {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public partial class ExchangeEmdRSNewDocuments {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NewDocument")]
        public TicketDocumentEMDExchangeResult[] NewDocument;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool fulfilled;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fulfilledSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocument.EMD.AirExtra", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument.EMD.AirExtra", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class TicketDocumentEMDAirExtra {
        
        /// <remarks/>
        public AmountCurrency Base;
        
        /// <remarks/>
        public AmountCurrency Equivalent;
        
        /// <remarks/>
        public AmountCurrency TotalTax;
        
        /// <remarks/>
        public AmountCurrency Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxAmount2[] Tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ancillaryId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sequence;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExchangePriceComparison.EMD", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangePriceComparison.EMD", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class ExchangePriceComparisonEMD {
        
        /// <remarks/>
        public BaseComparisonExchangeEmd BaseComparison;
        
        /// <remarks/>
        public AmountCurrency ResidualAmount;
        
        /// <remarks/>
        public AmountCurrency GrandTotal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ExchangeType exchangeType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exchangeTypeSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseComparisonExchange.Emd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseComparisonExchange.Emd", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class BaseComparisonExchangeEmd {
        
        /// <remarks/>
        public BaseFareInfo Old;
        
        /// <remarks/>
        public BaseFareInfo New;
        
        /// <remarks/>
        public BaseFareInfo Difference;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class BaseFareInfo {
        
        /// <remarks/>
        public AmountCurrency Base;
        
        /// <remarks/>
        public AmountCurrency Equivalent;
        
        /// <remarks/>
        public BaseFareInfoTaxes Taxes;
        
        /// <remarks/>
        public AmountCurrency Total;
        
        /// <remarks/>
        public CommissionAmount Commission;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareInfo.Taxes", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareInfo.Taxes", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class BaseFareInfoTaxes {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxAmountWithIndicators[] Tax;
        
        /// <remarks/>
        public Amount7 TotalTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimalPlaces;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class CommissionAmount {
        
        /// <remarks/>
        public AmountCurrency Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class ExchangeEmdResponseTransactionInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public Message1[] Message;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reservationAutoEndProcessed;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservationAutoEndProcessedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reservationAutoRetrieveProcessed;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservationAutoRetrieveProcessedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool wnEarlyBirdEmdExchange;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wnEarlyBirdEmdExchangeSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PriceExchangeRQ", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=false)]
    public partial class PriceExchangeRQ1 : PriceExchangeRQ {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PriceExchangeRS", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=false)]
    public partial class PriceExchangeRS1 : PriceExchangeRS {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PriceExchangeRS {
        
        /// <remarks/>
        public HeaderRS Header;
        
        /// <remarks/>
        public PriceExchangeResponseTransactionInfo TransactionInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic3[] Diagnostic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceExchange.Response.TransactionInfo", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PriceExchange.Response.TransactionInfo", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PriceExchangeResponseTransactionInfo {
        
        /// <remarks/>
        public PriceExchangeResponseAgentInfo AgentInfo;
        
        /// <remarks/>
        public PriceExchangeResponseReservation Reservation;
        
        /// <remarks/>
        public PriceExchangeResponseExchangeInfo ExchangeComparisonInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public string[] Message;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime transactionDateTime;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceExchange.Response.AgentInfo", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PriceExchange.Response.AgentInfo", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PriceExchangeResponseAgentInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string primeHostID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pseudoCityCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agencyIdentifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agencyCity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agentSine;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agentDutyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agentWorkArea;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceExchange.Response.Reservation", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PriceExchange.Response.Reservation", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PriceExchangeResponseReservation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int pqrNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rebookApplied;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rebookAppliedSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceExchange.Response.ExchangeInfo", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PriceExchange.Response.ExchangeInfo", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PriceExchangeResponseExchangeInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] BaggageInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public SegmentBaggageAllowance[] Segment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public string[] Endorsement;
        
        /// <remarks/>
        public ExchangeInfoFareComparison FareComparison;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Cat35FareInformation", IsNullable=false)]
        public Cat35FareInfo[] OtherFares;
        
        /// <remarks/>
        public ExchangeInfoFees Fees;
        
        /// <remarks/>
        public AmountCurrency AddCollect;
        
        /// <remarks/>
        public AmountCurrency RefundableAmountOnEmd;
        
        /// <remarks/>
        public AmountCurrency GrandTotal;
        
        /// <remarks/>
        public string Message;
        
        /// <remarks/>
        public string AdditionalMessage;
        
        /// <remarks/>
        public TourCodeExtended TourCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string exchangeReissue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool residualTaxesPresent;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool residualTaxesPresentSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class SegmentBaggageAllowance {
        
        /// <remarks/>
        public string StartLocation;
        
        /// <remarks/>
        public string EndLocation;
        
        /// <remarks/>
        public string StartDate;
        
        /// <remarks/>
        public string EndDate;
        
        /// <remarks/>
        public FlightNumber MarketingFlightNumber;
        
        /// <remarks/>
        public string BookingClass;
        
        /// <remarks/>
        public string BaggageAllowance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int number;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class FlightNumber {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string carrierCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExchangeInfo.FareComparison", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeInfo.FareComparison", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class ExchangeInfoFareComparison {
        
        /// <remarks/>
        public BaseFareInfo Old;
        
        /// <remarks/>
        public BaseFareInfo New;
        
        /// <remarks/>
        public BaseFareInfo Difference;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class Cat35FareInfo {
        
        /// <remarks/>
        public AmountCurrency Base;
        
        /// <remarks/>
        public AmountCurrency Equivalent;
        
        /// <remarks/>
        public BaseFareInfoTaxes Taxes;
        
        /// <remarks/>
        public AmountCurrency Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ticketingFareLevel;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExchangeInfo.Fees", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeInfo.Fees", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class ExchangeInfoFees {
        
        /// <remarks/>
        public Amount7 ChangeFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxOnFee")]
        public OptionalTaxAmount[] TaxOnFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxOnFeeDetail")]
        public OptionalTaxAmount[] TaxOnFeeDetail;
        
        /// <remarks/>
        public string FeeCollectionMethodText;
        
        /// <remarks/>
        public string Message;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimalPlaces;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool changeFeeAsEmdNotSupported;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool changeFeeAsEmdNotSupportedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string collectFeeAsTaxCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("RefundRQ", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=false)]
    public partial class RefundRQ1 : RefundRQ {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("RefundRS", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=false)]
    public partial class RefundRS1 : RefundRS {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class RefundRS {
        
        /// <remarks/>
        public HeaderRS Header;
        
        /// <remarks/>
        public TicketDocument Ticket;
        
        /// <remarks/>
        public RefundPriceComparison PriceInfo;
        
        /// <remarks/>
        public RefundResponseTransactionInfo TransactionInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic3[] Diagnostic;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class TicketDocument {
        
        /// <remarks/>
        public TicketDetails Details;
        
        /// <remarks/>
        public Traveler Traveler;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public Segment[] ServiceCoupon;
        
        /// <remarks/>
        public TicketDocumentRelatedDocument RelatedDocument;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public Payment[] Payment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class TicketDetails {
        
        /// <remarks/>
        public System.DateTime LocalIssueDate;
        
        /// <remarks/>
        public string IssueLocation;
        
        /// <remarks/>
        public string Reservation;
        
        /// <remarks/>
        public string AgencyIdentifier;
        
        /// <remarks/>
        public object ValidatingCarrier;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class Segment {
        
        /// <remarks/>
        public string StartLocation;
        
        /// <remarks/>
        public string EndLocation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime StartTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified;
        
        /// <remarks/>
        public FlightNumber MarketingFlightNumber;
        
        /// <remarks/>
        public string BookingClass;
        
        /// <remarks/>
        public string FareBasis;
        
        /// <remarks/>
        public string TicketDesignator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public partial class TicketDocumentRelatedDocument {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic2[] Conjunctive;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public RelatedDocumentBasic2[] Miscellaneous;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class RefundPriceComparison {
        
        /// <remarks/>
        public PriceInfoRefund Refund;
        
        /// <remarks/>
        public AmountCurrency GrandTotal;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PriceInfoRefund {
        
        /// <remarks/>
        public PriceInfoBaseFareInfo BaseFareInfo;
        
        /// <remarks/>
        public PriceInfoFareInfo FareInfo;
        
        /// <remarks/>
        public PriceInfoFeeInfo FeeInfo;
        
        /// <remarks/>
        public PriceInfoTaxInfo TaxInfo;
        
        /// <remarks/>
        public PriceInfoCommissionInfo CommissionInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriceType3 priceType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool fareNonRefundable;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fareNonRefundableSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxesNonRefundable;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxesNonRefundableSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PriceInfoBaseFareInfo {
        
        /// <remarks/>
        public Amount7 DocumentAmount;
        
        /// <remarks/>
        public Amount7 UsedAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimalPlaces;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PriceInfoFareInfo {
        
        /// <remarks/>
        public Amount7 DocumentAmount;
        
        /// <remarks/>
        public Amount7 NonRefundableAmount;
        
        /// <remarks/>
        public Amount7 UsedAmount;
        
        /// <remarks/>
        public Amount7 TotalFeesAmount;
        
        /// <remarks/>
        public Amount7 CalculatedAmount;
        
        /// <remarks/>
        public Amount7 RefundAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimalPlaces;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public partial class PriceInfoFeeInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FeeAmount[] Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FeeTax")]
        public TaxAmount2[] FeeTax;
        
        /// <remarks/>
        public Amount7 TotalFeesAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimalPlaces;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool overridden;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overriddenSpecified;
    }
}
