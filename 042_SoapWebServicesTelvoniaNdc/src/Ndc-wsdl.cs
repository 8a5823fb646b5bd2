namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class AugPointSecurePaymentRootType11 {
        
        private SecurePayment[] securePaymentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SecurePayment", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
        public SecurePayment[] SecurePayment {
            get {
                return this.securePaymentField;
            }
            set {
                this.securePaymentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class NamedAssocType11 {
        
        private NamedAssocTypeNamedAssoc11[] namedAssocField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc11[] NamedAssoc {
            get {
                return this.namedAssocField;
            }
            set {
                this.namedAssocField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitSetType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTimeLimitSetType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OfferItemTimeLimitSetType11 {
        
        private OfferItemTimeLimitSetTypeTimeLimit11[] timeLimitField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TimeLimit")]
        public OfferItemTimeLimitSetTypeTimeLimit11[] TimeLimit {
            get {
                return this.timeLimitField;
            }
            set {
                this.timeLimitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOrderAssocType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOrderAssocType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OtherOrderAssocType11 {
        
        private OtherOrderAssocTypeOtherAssociation11[] otherAssociationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OtherOrderAssocTypeOtherAssociation11[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemType11 {
        
        private OrderItemTypeOrderItem11[] orderItemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public OrderItemTypeOrderItem11[] OrderItem {
            get {
                return this.orderItemField;
            }
            set {
                this.orderItemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemTypeOrderItem11 {
        
        private string itemStatusField;
        
        private OrderItemTypeOrderItemPriceDetail22 priceDetailField;
        
        private OrderItemTypeOrderItemService11[] serviceField;
        
        private OrderItemTimeLimitsType11 timeLimitsField;
        
        private OrderItemTypeOrderItemInventoryGuarantee11 inventoryGuaranteeField;
        
        private Disclosures11 disclosuresField;
        
        private OrderPenaltyType11 penaltyField;
        
        private OrderItemDetails11 orderItemDetailsField;
        
        private FareDetailType11[] fareDetailField;
        
        private string orderItemIDField;
        
        private string ownerField;
        
        private string ownerTypeField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string webAddressIDField;
        
        /// <remarks/>
        public string ItemStatus {
            get {
                return this.itemStatusField;
            }
            set {
                this.itemStatusField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetail22 PriceDetail {
            get {
                return this.priceDetailField;
            }
            set {
                this.priceDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public OrderItemTypeOrderItemService11[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTimeLimitsType11 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTypeOrderItemInventoryGuarantee11 InventoryGuarantee {
            get {
                return this.inventoryGuaranteeField;
            }
            set {
                this.inventoryGuaranteeField = value;
            }
        }
        
        /// <remarks/>
        public Disclosures11 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
        
        /// <remarks/>
        public OrderPenaltyType11 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemDetails11 OrderItemDetails {
            get {
                return this.orderItemDetailsField;
            }
            set {
                this.orderItemDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType11[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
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
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemTypeOrderItemPriceDetail22 {
        
        private OrderItemTypeOrderItemPriceDetailTotalAmount11 totalAmountField;
        
        private CurrencyAmountOptType11 baseAmountField;
        
        private FareFiledIn11 fareFiledInField;
        
        private DiscountType11 discountField;
        
        private FeeSurchargeType21[] surchargesField;
        
        private TaxDetailType12 taxesField;
        
        private TaxExemption11 taxExemptionField;
        
        private object itemField;
        
        private OrderItemTypeOrderItemPriceDetailFees11 feesField;
        
        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetailTotalAmount11 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType11 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        /// <remarks/>
        public FareFiledIn11 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        /// <remarks/>
        public DiscountType11 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType21[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailType12 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        /// <remarks/>
        public TaxExemption11 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType11))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetailFees11 Fees {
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemTypeOrderItemPriceDetailTotalAmount11 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice11))]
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemTypeOrderItemPriceDetailFees11 : FeeSurchargeType21 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemTypeOrderItemService11 {
        
        private string passengerRefField;
        
        private string serviceRefField;
        
        private object itemField;
        
        private string serviceIDField;
        
        private string serviceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PassengerRef {
            get {
                return this.passengerRefField;
            }
            set {
                this.passengerRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentRef", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(OrderItemTypeOrderItemServiceSelectedSeat11))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(OrderItemTypeOrderItemServiceServiceDefinitionRef11))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemTypeOrderItemServiceSelectedSeat11 {
        
        private OrderItemTypeOrderItemServiceSelectedSeatSeat11 seatField;
        
        private object segmentRefField;
        
        private object serviceDefinitionRefField;
        
        /// <remarks/>
        public OrderItemTypeOrderItemServiceSelectedSeatSeat11 Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
        
        /// <remarks/>
        public object SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        /// <remarks/>
        public object ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemTypeOrderItemServiceSelectedSeatSeat11 {
        
        private string rowField;
        
        private string columnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        /// <remarks/>
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemTypeOrderItemServiceServiceDefinitionRef11 {
        
        private string segmentRefField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREF")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemTypeOrderItemInventoryGuarantee11 {
        
        private string inventoryGuaranteeIDField;
        
        private InventoryGuaranteeTimeLimits11 inventoryGuaranteeTimeLimitsField;
        
        /// <remarks/>
        public string InventoryGuaranteeID {
            get {
                return this.inventoryGuaranteeIDField;
            }
            set {
                this.inventoryGuaranteeIDField = value;
            }
        }
        
        /// <remarks/>
        public InventoryGuaranteeTimeLimits11 InventoryGuaranteeTimeLimits {
            get {
                return this.inventoryGuaranteeTimeLimitsField;
            }
            set {
                this.inventoryGuaranteeTimeLimitsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class PaymentMethodType14 {
        
        private PaymentMethodTypeMethod22[] methodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Method")]
        public PaymentMethodTypeMethod22[] Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class PaymentMethodTypeMethod22 {
        
        private string qualifierField;
        
        private VoucherMethod11 voucherMethodField;
        
        private RedemptionMethod11 redemptionMethodField;
        
        private PaymentCardMethod11 paymentCardMethodField;
        
        private OtherMethod11 otherMethodField;
        
        private MiscChargeMethod11 miscChargeMethodField;
        
        private DirectBillMethod11 directBillMethodField;
        
        private CashMethod11 cashMethodField;
        
        private BankAccountMethod11 bankAccountMethodField;
        
        private Check11 checkField;
        
        private PaymentMethodTypeMethodPromotion11[] promotionsField;
        
        private string refsField;
        
        /// <remarks/>
        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        /// <remarks/>
        public VoucherMethod11 VoucherMethod {
            get {
                return this.voucherMethodField;
            }
            set {
                this.voucherMethodField = value;
            }
        }
        
        /// <remarks/>
        public RedemptionMethod11 RedemptionMethod {
            get {
                return this.redemptionMethodField;
            }
            set {
                this.redemptionMethodField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardMethod11 PaymentCardMethod {
            get {
                return this.paymentCardMethodField;
            }
            set {
                this.paymentCardMethodField = value;
            }
        }
        
        /// <remarks/>
        public OtherMethod11 OtherMethod {
            get {
                return this.otherMethodField;
            }
            set {
                this.otherMethodField = value;
            }
        }
        
        /// <remarks/>
        public MiscChargeMethod11 MiscChargeMethod {
            get {
                return this.miscChargeMethodField;
            }
            set {
                this.miscChargeMethodField = value;
            }
        }
        
        /// <remarks/>
        public DirectBillMethod11 DirectBillMethod {
            get {
                return this.directBillMethodField;
            }
            set {
                this.directBillMethodField = value;
            }
        }
        
        /// <remarks/>
        public CashMethod11 CashMethod {
            get {
                return this.cashMethodField;
            }
            set {
                this.cashMethodField = value;
            }
        }
        
        /// <remarks/>
        public BankAccountMethod11 BankAccountMethod {
            get {
                return this.bankAccountMethodField;
            }
            set {
                this.bankAccountMethodField = value;
            }
        }
        
        /// <remarks/>
        public Check11 Check {
            get {
                return this.checkField;
            }
            set {
                this.checkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PaymentMethodTypeMethodPromotion11[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class PaymentMethodTypeMethodPromotion11 : PromotionType11 {
        
        private Associations11 associationsField;
        
        /// <remarks/>
        public Associations11 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceOtherAssocType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceOtherAssocType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class ServiceOtherAssocType11 {
        
        private ServiceOtherAssocTypeOtherAssociation11[] otherAssociationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceOtherAssocTypeOtherAssociation11[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("QualifiersType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="QualifiersType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class QualifiersType11 {
        
        private QualifiersTypeQualifier11[] qualifierField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Qualifier")]
        public QualifiersTypeQualifier11[] Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class QualifiersTypeQualifier11 {
        
        private SeatQualifierAssignment11[] seatQualifierField;
        
        private ServiceQualifier11 serviceQualifierField;
        
        private Associations11 associationsField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Assignment", IsNullable=false)]
        public SeatQualifierAssignment11[] SeatQualifier {
            get {
                return this.seatQualifierField;
            }
            set {
                this.seatQualifierField = value;
            }
        }
        
        /// <remarks/>
        public ServiceQualifier11 ServiceQualifier {
            get {
                return this.serviceQualifierField;
            }
            set {
                this.serviceQualifierField = value;
            }
        }
        
        /// <remarks/>
        public Associations11 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("WarningsType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningsType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class WarningsType11 {
        
        private WarningType11[] warningField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType11[] Warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ProfileOwnerType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProfileOwnerType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class ProfileOwnerType11 {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("BookingReferences", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class BookingReferences12 {
        
        private BookingReferenceType12[] bookingReferenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingReference")]
        public BookingReferenceType12[] BookingReference {
            get {
                return this.bookingReferenceField;
            }
            set {
                this.bookingReferenceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Contacts", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class Contacts12 {
        
        private ContactsContact12[] contactField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public ContactsContact12[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Directions", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class Directions12 {
        
        private Direction12[] directionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Direction")]
        public Direction12[] Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PrimaryContact", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class PrimaryContact16 {
        
        private PrimaryContactName16 nameField;
        
        private PrimaryContactContact16[] contactField;
        
        /// <remarks/>
        public PrimaryContactName16 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public PrimaryContactContact16[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
}
