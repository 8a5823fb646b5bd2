using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    /// <summary>
    /// Information about the "other" order assocations in the airshop
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="OtherOrderAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("OtherOrderAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OtherOrderAssocType1 {
        
        private OtherOrderAssocTypeOtherAssociation1[] otherAssociationField;
        
        [XmlElement("OtherAssociation")]
        public OtherOrderAssocTypeOtherAssociation1[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    /// <summary>
    /// Informatioin about an airshop order item
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="OrderItemType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("OrderItemType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OrderItemType1 {
        
        private OrderItemTypeOrderItem1[] orderItemField;
        
        [XmlElement("OrderItem")]
        public OrderItemTypeOrderItem1[] OrderItem {
            get {
                return this.orderItemField;
            }
            set {
                this.orderItemField = value;
            }
        }
    }
    
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OrderItemTypeOrderItem1 {
        
        private string itemStatusField;
        
        private OrderItemTypeOrderItemPriceDetail2 priceDetailField;
        
        private OrderItemTypeOrderItemService1[] serviceField;
        
        private OrderItemTimeLimitsType1 timeLimitsField;
        
        private OrderItemTypeOrderItemInventoryGuarantee1 inventoryGuaranteeField;
        
        private Disclosures1 disclosuresField;
        
        private OrderPenaltyType1 penaltyField;
        
        private OrderItemDetails1 orderItemDetailsField;
        
        private FareDetailType1[] fareDetailField;
        
        private string orderItemIDField;
        
        private string ownerField;
        
        private string ownerTypeField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string webAddressIDField;
        
        public string ItemStatus {
            get {
                return this.itemStatusField;
            }
            set {
                this.itemStatusField = value;
            }
        }
        
        /// <summary>
        /// Price information for the order item.
        /// </summary>
        public OrderItemTypeOrderItemPriceDetail2 PriceDetail {
            get {
                return this.priceDetailField;
            }
            set {
                this.priceDetailField = value;
            }
        }
        
        /// <summary>
        /// Services that are available for this order item.
        /// </summary>
        [XmlElement("Service")]
        public OrderItemTypeOrderItemService1[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        public OrderItemTimeLimitsType1 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OrderItemTypeOrderItemInventoryGuarantee1 InventoryGuarantee {
            get {
                return this.inventoryGuaranteeField;
            }
            set {
                this.inventoryGuaranteeField = value;
            }
        }
        
        /// <summary>
        /// Contract level disclosures for the order item.
        /// </summary>
        public Disclosures1 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
        
        /// <summary>
        /// In case the order needs cancelling, these are the penalties.
        /// </summary>
        public OrderPenaltyType1 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        public OrderItemDetails1 OrderItemDetails {
            get {
                return this.orderItemDetailsField;
            }
            set {
                this.orderItemDetailsField = value;
            }
        }
        
        [XmlElement("FareDetail")]
        public FareDetailType1[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        /// <summary>
        /// this order item's order id
        /// </summary>
        [XmlAttribute(DataType="ID")]
        public string OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        [XmlAttribute()]
        
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [XmlAttribute()]
        
        public string OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [XmlAttribute()]
        
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [XmlIgnore()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OrderItemTypeOrderItemPriceDetail2 {
        
        private OrderItemTypeOrderItemPriceDetailTotalAmount1 totalAmountField;
        
        private CurrencyAmountOptType1 baseAmountField;
        
        private FareFiledIn1 fareFiledInField;
        
        private DiscountType1 discountField;
        
        private FeeSurchargeType2[] surchargesField;
        
        private TaxDetailType2 taxesField;
        
        private TaxExemption1 taxExemptionField;
        
        private object itemField;
        
        private OrderItemTypeOrderItemPriceDetailFees1 feesField;
        
        public OrderItemTypeOrderItemPriceDetailTotalAmount1 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType1 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        /// <summary>
        /// Summary description of how the fare was filed.
        /// </summary>
        public FareFiledIn1 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        public DiscountType1 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        [XmlArrayItem("Surcharge", IsNullable=false)]
        public FeeSurchargeType2[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <summary>
        /// Total taxes summary.
        /// </summary>
        public TaxDetailType2 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public TaxExemption1 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        [XmlElement("AwardPricing", typeof(AwardPriceUnitType1))]
        [XmlElement("CombinationPricing", typeof(CombinationPriceType1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// Miscellaneous charges for the order item.
        /// </summary>
        public OrderItemTypeOrderItemPriceDetailFees1 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OrderItemTypeOrderItemPriceDetailTotalAmount1 {
        
        private object itemField;
        
        [XmlElement("AwardPricing", typeof(AwardPricing1))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing1))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice1))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OrderItemTypeOrderItemPriceDetailFees1 : FeeSurchargeType2 {
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OrderItemTypeOrderItemService1 {
        
        private string passengerRefField;
        
        private string serviceRefField;
        
        private object itemField;
        
        private string serviceIDField;
        
        private string serviceStatusField;
        
        /// <summary>
        /// PassengerId this service applies to
        /// </summary>
        [XmlElement(DataType="IDREF")]
        public string PassengerRef {
            get {
                return this.passengerRefField;
            }
            set {
                this.passengerRefField = value;
            }
        }
        
        [XmlElement(DataType="IDREF")]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }
        
        [XmlElement("SegmentRef", typeof(string), DataType="IDREF")]
        [XmlElement("SelectedSeat", typeof(OrderItemTypeOrderItemServiceSelectedSeat1))]
        [XmlElement("ServiceDefinitionRef", typeof(OrderItemTypeOrderItemServiceServiceDefinitionRef1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttribute(DataType="ID")]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        [XmlAttribute()]
        
        public string ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OrderItemTypeOrderItemServiceSelectedSeat1 {
        
        private OrderItemTypeOrderItemServiceSelectedSeatSeat1 seatField;
        
        private object segmentRefField;
        
        private object serviceDefinitionRefField;
        
        public OrderItemTypeOrderItemServiceSelectedSeatSeat1 Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
        
        public object SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        public object ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }
    }
    
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OrderItemTypeOrderItemServiceSelectedSeatSeat1 {
        
        private string rowField;
        
        private string columnField;
        
        [XmlElement(DataType="integer")]
        public string Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OrderItemTypeOrderItemServiceServiceDefinitionRef1 {
        
        private string segmentRefField;
        
        private string valueField;
        
        [XmlAttribute(DataType="IDREF")]
        public string SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        [XmlText(DataType="IDREF")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OrderItemTypeOrderItemInventoryGuarantee1 {
        
        private string inventoryGuaranteeIDField;
        
        private InventoryGuaranteeTimeLimits1 inventoryGuaranteeTimeLimitsField;
        
        public string InventoryGuaranteeID {
            get {
                return this.inventoryGuaranteeIDField;
            }
            set {
                this.inventoryGuaranteeIDField = value;
            }
        }
        
        public InventoryGuaranteeTimeLimits1 InventoryGuaranteeTimeLimits {
            get {
                return this.inventoryGuaranteeTimeLimitsField;
            }
            set {
                this.inventoryGuaranteeTimeLimitsField = value;
            }
        }
    }
    
    /// <summary>
    /// Information about what payment cards and promotions can be accepted for the offer
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("PaymentMethodType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class PaymentMethodType4 {
        
        private PaymentMethodTypeMethod2[] methodField;
        
        [XmlElement("Method")]
        public PaymentMethodTypeMethod2[] Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class PaymentMethodTypeMethod2 {
        
        private string qualifierField;
        
        private VoucherMethod1 voucherMethodField;
        
        private RedemptionMethod1 redemptionMethodField;
        
        private PaymentCardMethod1 paymentCardMethodField;
        
        private OtherMethod1 otherMethodField;
        
        private MiscChargeMethod1 miscChargeMethodField;
        
        private DirectBillMethod1 directBillMethodField;
        
        private CashMethod1 cashMethodField;
        
        private BankAccountMethod1 bankAccountMethodField;
        
        private Check1 checkField;
        
        private PaymentMethodTypeMethodPromotion1[] promotionsField;
        
        private string refsField;
        
        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        public VoucherMethod1 VoucherMethod {
            get {
                return this.voucherMethodField;
            }
            set {
                this.voucherMethodField = value;
            }
        }
        
        public RedemptionMethod1 RedemptionMethod {
            get {
                return this.redemptionMethodField;
            }
            set {
                this.redemptionMethodField = value;
            }
        }
        
        public PaymentCardMethod1 PaymentCardMethod {
            get {
                return this.paymentCardMethodField;
            }
            set {
                this.paymentCardMethodField = value;
            }
        }
        
        public OtherMethod1 OtherMethod {
            get {
                return this.otherMethodField;
            }
            set {
                this.otherMethodField = value;
            }
        }
        
        public MiscChargeMethod1 MiscChargeMethod {
            get {
                return this.miscChargeMethodField;
            }
            set {
                this.miscChargeMethodField = value;
            }
        }
        
        public DirectBillMethod1 DirectBillMethod {
            get {
                return this.directBillMethodField;
            }
            set {
                this.directBillMethodField = value;
            }
        }
        
        public CashMethod1 CashMethod {
            get {
                return this.cashMethodField;
            }
            set {
                this.cashMethodField = value;
            }
        }
        
        public BankAccountMethod1 BankAccountMethod {
            get {
                return this.bankAccountMethodField;
            }
            set {
                this.bankAccountMethodField = value;
            }
        }
        
        public Check1 Check {
            get {
                return this.checkField;
            }
            set {
                this.checkField = value;
            }
        }
        
        [XmlArrayItem("Promotion", IsNullable=false)]
        public PaymentMethodTypeMethodPromotion1[] Promotions {
            get {
                return this.promotionsField;
            }
            set {
                this.promotionsField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class PaymentMethodTypeMethodPromotion1 : PromotionType1 {
        
        private Associations1 associationsField;
        
        public Associations1 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="ServiceOtherAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("ServiceOtherAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class ServiceOtherAssocType1 {
        
        private ServiceOtherAssocTypeOtherAssociation1[] otherAssociationField;
        
        [XmlElement("OtherAssociation")]
        public ServiceOtherAssocTypeOtherAssociation1[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    /// <summary>
    /// Allows the client to return passenger qualifiers in a contained type
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="QualifiersType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("QualifiersType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class QualifiersType1 {
        
        private QualifiersTypeQualifier1[] qualifierField;
        
        [XmlElement("Qualifier")]
        public QualifiersTypeQualifier1[] Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
    }
    
    /// <summary>
    /// Multiple qualifier element allows flight and pax qualifiers to coexist and uses IDREFS
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class QualifiersTypeQualifier1 {
        
        private SeatQualifierAssignment1[] seatQualifierField;
        
        private ServiceQualifier1 serviceQualifierField;
        
        private Associations1 associationsField;
        
        private string refsField;
        
        [XmlArrayItem("Assignment", IsNullable=false)]
        public SeatQualifierAssignment1[] SeatQualifier {
            get {
                return this.seatQualifierField;
            }
            set {
                this.seatQualifierField = value;
            }
        }
        
        public ServiceQualifier1 ServiceQualifier {
            get {
                return this.serviceQualifierField;
            }
            set {
                this.serviceQualifierField = value;
            }
        }
        
        /// <summary>
        /// Association query results
        /// </summary>
        public Associations1 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="ProfileOwnerType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("ProfileOwnerType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class ProfileOwnerType1 {
        
        private string valueField;
        
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
