namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRS : IOrderReshopRS {
        
        private Document14 documentField;
        
        private object[] itemsField;
        
        private string echoTokenField;
        
        private System.DateTime timeStampField;

        private bool timeStampFieldSpecified;

        private OrderReshopRSTarget targetField = OrderReshopRSTarget.Production;
        
        private string versionField;
        
        private string transactionIdentifierField;
        
        private string sequenceNmbrField;
        
        private OrderReshopRSTransactionStatusCode transactionStatusCodeField;

        private bool transactionStatusCodeFieldSpecified;

        private bool retransmissionIndicatorField;

        private bool retransmissionIndicatorFieldSpecified;
        
        private string correlationIDField;
        
        private bool asynchronousAllowedIndField;

        private bool asynchronousAllowedIndFieldSpecified;
        
        /// <remarks/>
        public Document14 Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(Errors13))]
        [System.Xml.Serialization.XmlElementAttribute("Response", typeof(OrderReshopRSResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(SuccessType14))]
        [System.Xml.Serialization.XmlElementAttribute("Warnings", typeof(WarningsType14))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken {
            get {
                return this.echoTokenField;
            }
            set {
                this.echoTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified {
            get {
                return this.timeStampFieldSpecified;
            }
            set {
                this.timeStampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(OrderReshopRSTarget.Production)]
        public OrderReshopRSTarget Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier {
            get {
                return this.transactionIdentifierField;
            }
            set {
                this.transactionIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string SequenceNmbr {
            get {
                return this.sequenceNmbrField;
            }
            set {
                this.sequenceNmbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderReshopRSTransactionStatusCode TransactionStatusCode {
            get {
                return this.transactionStatusCodeField;
            }
            set {
                this.transactionStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified {
            get {
                return this.transactionStatusCodeFieldSpecified;
            }
            set {
                this.transactionStatusCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator {
            get {
                return this.retransmissionIndicatorField;
            }
            set {
                this.retransmissionIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified {
            get {
                return this.retransmissionIndicatorFieldSpecified;
            }
            set {
                this.retransmissionIndicatorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AsynchronousAllowedInd {
            get {
                return this.asynchronousAllowedIndField;
            }
            set {
                this.asynchronousAllowedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AsynchronousAllowedIndSpecified {
            get {
                return this.asynchronousAllowedIndFieldSpecified;
            }
            set {
                this.asynchronousAllowedIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("Document", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Document14 : MsgDocumentType14 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("Errors", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Errors13 : ErrorsType14 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorsType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorsType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ErrorsType14 {
        
        private ErrorType14[] errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ErrorType14[] Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponse {
        
        private OrderReshopProcessing orderReshopProcessingField;
        
        private ShoppingResponseID_Type14 reShoppingResponseIDField;
        
        private OrderReshopRSResponseGroup groupField;
        
        private object itemField;
        
        private OrderPenaltyType14 changeFeesField;
        
        private PaymentMethodTypeMethod28[] paymentsField;
        
        private OrderReshopRSResponseCommission commissionField;
        
        private OrderReshopRSResponseDataLists dataListsField;
        
        private ItinReshopMetadataType metadataField;
        
        /// <remarks/>
        public OrderReshopProcessing OrderReshopProcessing {
            get {
                return this.orderReshopProcessingField;
            }
            set {
                this.orderReshopProcessingField = value;
            }
        }
        
        /// <remarks/>
        public ShoppingResponseID_Type14 ReShoppingResponseID {
            get {
                return this.reShoppingResponseIDField;
            }
            set {
                this.reShoppingResponseIDField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseGroup Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NoPriceChangeInd", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("RepricedOffer", typeof(OrderReshopRSResponseRepricedOffer))]
        [System.Xml.Serialization.XmlElementAttribute("ReshopOffers", typeof(OrderReshopRSResponseReshopOffers))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public OrderPenaltyType14 ChangeFees {
            get {
                return this.changeFeesField;
            }
            set {
                this.changeFeesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Method", IsNullable=false, NestingLevel=1)]
        public PaymentMethodTypeMethod28[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseCommission Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseDataLists DataLists {
            get {
                return this.dataListsField;
            }
            set {
                this.dataListsField = value;
            }
        }
        
        /// <remarks/>
        public ItinReshopMetadataType Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopProcessing : ItinReshopProcessType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseRepricedOffer {
        
        private OrderReshopRSResponseRepricedOfferRepricedOfferItem[] repricedOfferItemField;
        
        private string offerIDField;
        
        private string ownerField;
        
        private string ownerTypeField;
        
        private bool requestedDateIndField;

        private bool requestedDateIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RepricedOfferItem")]
        public OrderReshopRSResponseRepricedOfferRepricedOfferItem[] RepricedOfferItem {
            get {
                return this.repricedOfferItemField;
            }
            set {
                this.repricedOfferItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OfferID {
            get {
                return this.offerIDField;
            }
            set {
                this.offerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequestedDateInd {
            get {
                return this.requestedDateIndField;
            }
            set {
                this.requestedDateIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified {
            get {
                return this.requestedDateIndFieldSpecified;
            }
            set {
                this.requestedDateIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseRepricedOfferRepricedOfferItem {
        
        private OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetail totalPriceDetailField;
        
        private FareDetailType14[] fareDetailField;
        
        private OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItem originalOrderItemField;
        
        private string offerItemIDField;
        
        /// <remarks/>
        public OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetail TotalPriceDetail {
            get {
                return this.totalPriceDetailField;
            }
            set {
                this.totalPriceDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType14[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItem OriginalOrderItem {
            get {
                return this.originalOrderItemField;
            }
            set {
                this.originalOrderItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetail {
        
        private OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetailTotalAmount totalAmountField;
        
        private CurrencyAmountOptType14 baseAmountField;
        
        private FareFiledIn14 fareFiledInField;
        
        private DiscountType14 discountField;
        
        private FeeSurchargeType24[] surchargesField;
        
        private TaxDetailType15 taxesField;
        
        private TaxExemption14 taxExemptionField;
        
        private object itemField;
        
        private OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetailFees feesField;
        
        /// <remarks/>
        public OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetailTotalAmount TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType14 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        /// <remarks/>
        public FareFiledIn14 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        /// <remarks/>
        public DiscountType14 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType24[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailType15 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        /// <remarks/>
        public TaxExemption14 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType14))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetailFees Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetailTotalAmount {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItem {
        
        private OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItemTotalPriceDetail totalPriceDetailField;
        
        private FareDetailType14[] fareDetailField;
        
        private string orderItemIDField;
        
        /// <remarks/>
        public OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItemTotalPriceDetail TotalPriceDetail {
            get {
                return this.totalPriceDetailField;
            }
            set {
                this.totalPriceDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType14[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItemTotalPriceDetail {
        
        private OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItemTotalPriceDetailTotalAmount totalAmountField;
        
        private CurrencyAmountOptType14 baseAmountField;
        
        private FareFiledIn14 fareFiledInField;
        
        private DiscountType14 discountField;
        
        private FeeSurchargeType24[] surchargesField;
        
        private TaxDetailType15 taxesField;
        
        private TaxExemption14 taxExemptionField;
        
        private object itemField;
        
        private OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItemTotalPriceDetailFees feesField;
        
        /// <remarks/>
        public OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItemTotalPriceDetailTotalAmount TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType14 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        /// <remarks/>
        public FareFiledIn14 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        /// <remarks/>
        public DiscountType14 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType24[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailType15 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        /// <remarks/>
        public TaxExemption14 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType14))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItemTotalPriceDetailFees Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItemTotalPriceDetailTotalAmount {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseReshopOffers {
        
        private OrderReshopRSResponseReshopOffersReshopOffer[] reshopOfferField;
        
        private OrderReshopRSResponseReshopOffersALaCarteOffer aLaCarteOfferField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReshopOffer")]
        public OrderReshopRSResponseReshopOffersReshopOffer[] ReshopOffer {
            get {
                return this.reshopOfferField;
            }
            set {
                this.reshopOfferField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseReshopOffersALaCarteOffer ALaCarteOffer {
            get {
                return this.aLaCarteOfferField;
            }
            set {
                this.aLaCarteOfferField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseReshopOffersReshopOffer : OfferType14 {
        
        private OrderReshopRSResponseReshopOffersReshopOfferFlightsOverview flightsOverviewField;
        
        private OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItem[] deleteOfferItemField;
        
        private OrderReshopRSResponseReshopOffersReshopOfferAddOfferItem[] addOfferItemField;
        
        private OrderReshopRSResponseReshopOffersReshopOfferNameChangeOfferItem nameChangeOfferItemField;
        
        private OrderReshopRSResponseReshopOffersReshopOfferBaggageAllowance[] baggageAllowanceField;
        
        /// <remarks/>
        public OrderReshopRSResponseReshopOffersReshopOfferFlightsOverview FlightsOverview {
            get {
                return this.flightsOverviewField;
            }
            set {
                this.flightsOverviewField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeleteOfferItem")]
        public OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItem[] DeleteOfferItem {
            get {
                return this.deleteOfferItemField;
            }
            set {
                this.deleteOfferItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddOfferItem")]
        public OrderReshopRSResponseReshopOffersReshopOfferAddOfferItem[] AddOfferItem {
            get {
                return this.addOfferItemField;
            }
            set {
                this.addOfferItemField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseReshopOffersReshopOfferNameChangeOfferItem NameChangeOfferItem {
            get {
                return this.nameChangeOfferItemField;
            }
            set {
                this.nameChangeOfferItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowance")]
        public OrderReshopRSResponseReshopOffersReshopOfferBaggageAllowance[] BaggageAllowance {
            get {
                return this.baggageAllowanceField;
            }
            set {
                this.baggageAllowanceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderReshopRSResponseReshopOffersReshopOfferFlightsOverview {
        
        private OrderReshopRSResponseReshopOffersReshopOfferFlightsOverviewFlightRef[] flightRefField;
        
        private string itineraryPriceClassRefField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightRef")]
        public OrderReshopRSResponseReshopOffersReshopOfferFlightsOverviewFlightRef[] FlightRef {
            get {
                return this.flightRefField;
            }
            set {
                this.flightRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ItineraryPriceClassRef {
            get {
                return this.itineraryPriceClassRefField;
            }
            set {
                this.itineraryPriceClassRefField = value;
            }
        }
    }
}
