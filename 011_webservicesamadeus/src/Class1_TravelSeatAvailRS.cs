#pragma warning disable 1591

namespace webservices.amadeus {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class PaymentProcessTypeAmount12 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing12))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing12))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice12))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice12))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice12))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class PaymentProcessTypeMethod12 {
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod12))]
        [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod12))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check12))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod12))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod12))]
        [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod12))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod12))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod12))]
        [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod12))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_OrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_OrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class V172_OrderItemType12 {
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public V172_OrderItemTypeOrderItem12[] OrderItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class V172_OrderItemTypeOrderItem12 {
        
        public string ItemStatus;
        
        public V172_OrderItemTypeOrderItemPriceDetail24 PriceDetail;
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public V172_OrderItemTypeOrderItemService12[] Service;
        
        public OrderItemTimeLimitsType12 TimeLimits;
        
        public V172_OrderItemTypeOrderItemInventoryGuarantee12 InventoryGuarantee;
        
        public Disclosures12 Disclosures;
        
        public OrderV172_PenaltyType12 Penalty;
        
        public OrderItemDetails12 OrderItemDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType12[] FareDetail;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OrderItemID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class V172_OrderItemTypeOrderItemPriceDetail24 {
        
        public V172_OrderItemTypeOrderItemPriceDetailTotalAmount12 TotalAmount;
        
        public CurrencyAmountOptType12 BaseAmount;
        
        public FareFiledIn12 FareFiledIn;
        
        public V172_DiscountType12 Discount;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType22[] Surcharges;
        
        public TaxDetailType12 Taxes;
        
        public TaxExemption12 TaxExemption;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType12))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType12))]
        public object Item;
        
        public V172_OrderItemTypeOrderItemPriceDetailFees12 Fees;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class V172_OrderItemTypeOrderItemPriceDetailTotalAmount12 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing12))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing12))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice12))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice12))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice12))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class V172_OrderItemTypeOrderItemService12 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PassengerRef;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentRef", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(V172_OrderItemTypeOrderItemServiceSelectedSeat12))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(V172_OrderItemTypeOrderItemServiceServiceDefinitionRef12))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ServiceID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceStatus;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class V172_OrderItemTypeOrderItemServiceServiceDefinitionRef12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string SegmentRef;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class OrderItemTimeLimitsType12 : OrderTimeLimitsType12 {
        
        public PriceGuaranteeTimeLimits12 PriceGuaranteeTimeLimits;
        
        public TicketingTimeLimits12 TicketingTimeLimits;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType12))]
    public partial class OrderTimeLimitsType12 {
        
        public PaymentTimeLimit12 PaymentTimeLimit;
        
        public DepositTimeLimit12 DepositTimeLimit;
        
        public NamingTimeLimit12 NamingTimeLimit;
        
        public BilateralTimeLimits12 BilateralTimeLimits;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class OrderOfferItemType12 {
        
        public OfferItemID12 OfferItemID;
        
        public OrderOfferItemTypeOfferItemType12 OfferItemType;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeLimit", IsNullable=false)]
        public OfferItemTimeLimitSetTypeTimeLimit12[] TimeLimits;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class OrderOfferItemTypeOfferItemType12 {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem12))]
        [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem12))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem12))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem12))]
        public object[] Items;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderProcessResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderProcessResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderListProcessType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItinReshopProcessType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdCancelProcessType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdViewProcessType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderViewProcessType12))]
    public partial class OrderProcessResultType12 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MarketMessage", IsNullable=false)]
        public MarketingMessagesMarketMessage12[] MarketingMessages;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderListProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderListProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class OrderListProcessType12 : OrderProcessResultType12 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice12[] Notices;
        
        public Remarks12 Remarks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItinReshopProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItinReshopProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class ItinReshopProcessType12 : OrderProcessResultType12 {
        
        public Alerts12 Alerts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice12[] Notices;
        
        public Remarks12 Remarks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdCancelProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdCancelProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class OrdCancelProcessType12 : OrderProcessResultType12 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice12[] Notices;
        
        public Remarks12 Remarks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class OrdViewProcessType12 : OrderProcessResultType12 {
        
        public Alerts12 Alerts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice12[] Notices;
        
        public Remarks12 Remarks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class OrderViewProcessType12 : OrderProcessResultType12 {
        
        public Alerts12 Alerts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice12[] Notices;
        
        public Remarks12 Remarks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponOrderKeyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponOrderKeyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class CouponOrderKeyType12 {
        
        public OrderID12 OrderID;
        
        public OrderItemID12 OrderItemID;
        
        public OfferItemID12 OfferItemID;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceID")]
        public ServiceID12[] ServiceID;
        
        public BookingReference12 BookingReference;
        
        public ShoppingResponseID12 ShoppingResponseID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class CouponFlightSegmentType12 {
        
        public string InfoSource;
        
        public CouponFlightSegmentTypeDepartureDateTime12 DepartureDateTime;
        
        public string TourOperatorFlightID;
        
        public Departure12 Departure;
        
        public Arrival12 Arrival;
        
        public CouponFlightSegmentTypeOperatingCarrier12 OperatingCarrier;
        
        public MarketingCarrierFlightType12 MarketingCarrier;
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment12[] Equipment;
        
        public string InvoluntaryIndicatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HistoryCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class HistoryCouponInfoType12 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber;
        
        public string Status;
        
        public string PrevStatus;
        
        public string SettlementAuthCode;
        
        public System.DateTime TransactionTimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified;
        
        public HistoryCouponInfoTypeSoldAirlineInfo12 SoldAirlineInfo;
        
        public CurrentAirlineInfo12 CurrentAirlineInfo;
        
        public CheckedInAirlineInfo12 CheckedInAirlineInfo;
        
        public Party12 Party;
    }
}

#pragma warning restore 1591
