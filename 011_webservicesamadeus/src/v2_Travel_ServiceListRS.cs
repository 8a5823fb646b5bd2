using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_OrderItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_OrderItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class V172_OrderItemType14
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public V172_OrderItemTypeOrderItem14[] OrderItem;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class V172_OrderItemTypeOrderItem14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;

        /// <remarks/>
        public string ItemStatus;

        /// <remarks/>
        public V172_OrderItemTypeOrderItemPriceDetail28 PriceDetail;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public V172_OrderItemTypeOrderItemService14[] Service;

        /// <remarks/>
        public OrderItemTimeLimitsType14 TimeLimits;

        /// <remarks/>
        public V172_OrderItemTypeOrderItemInventoryGuarantee14 InventoryGuarantee;

        /// <remarks/>
        public Disclosures14 Disclosures;

        /// <remarks/>
        public OrderV172_PenaltyType14 Penalty;

        /// <remarks/>
        public OrderItemDetails14 OrderItemDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType14[] FareDetail;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string OrderItemID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DateTime Timestamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class V172_OrderItemTypeOrderItemPriceDetail28
    {
        /// <remarks/>
        public V172_OrderItemTypeOrderItemPriceDetailTotalAmount14 TotalAmount;

        /// <remarks/>
        public CurrencyAmountOptType14 BaseAmount;

        /// <remarks/>
        public FareFiledIn14 FareFiledIn;

        /// <remarks/>
        public V172_DiscountType14 Discount;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType24[] Surcharges;

        /// <remarks/>
        public TaxDetailType14 Taxes;

        /// <remarks/>
        public TaxExemption14 TaxExemption;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType14))]
        public object Item;

        /// <remarks/>
        public V172_OrderItemTypeOrderItemPriceDetailFees14 Fees;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class V172_OrderItemTypeOrderItemPriceDetailTotalAmount14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class V172_OrderItemTypeOrderItemService14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PassengerRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ServiceRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentRef", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(V172_OrderItemTypeOrderItemServiceSelectedSeat14))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(V172_OrderItemTypeOrderItemServiceServiceDefinitionRef14))]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ServiceID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceStatus;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class V172_OrderItemTypeOrderItemServiceServiceDefinitionRef14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string SegmentRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderItemTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class OrderItemTimeLimitsType14 : OrderTimeLimitsType14
    {
        /// <remarks/>
        public PriceGuaranteeTimeLimits14 PriceGuaranteeTimeLimits;

        /// <remarks/>
        public TicketingTimeLimits14 TicketingTimeLimits;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType14))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class OrderTimeLimitsType14
    {
        /// <remarks/>
        public PaymentTimeLimit14 PaymentTimeLimit;

        /// <remarks/>
        public DepositTimeLimit14 DepositTimeLimit;

        /// <remarks/>
        public NamingTimeLimit14 NamingTimeLimit;

        /// <remarks/>
        public BilateralTimeLimits14 BilateralTimeLimits;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderOfferItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderOfferItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class OrderOfferItemType14
    {
        /// <remarks/>
        public OfferItemID14 OfferItemID;

        /// <remarks/>
        public OrderOfferItemTypeOfferItemType14 OfferItemType;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeLimit", IsNullable = false)]
        public OfferItemTimeLimitSetTypeTimeLimit14[] TimeLimits;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class OrderOfferItemTypeOfferItemType14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem14))]
        [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem14))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem14))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem14))]
        public object[] Items;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderListProcessType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItinReshopProcessType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdCancelProcessType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdViewProcessType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderViewProcessType14))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderProcessResultType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderProcessResultType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class OrderProcessResultType14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MarketMessage", IsNullable = false)]
        public MarketingMessagesMarketMessage14[] MarketingMessages;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderListProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderListProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class OrderListProcessType14 : OrderProcessResultType14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice14[] Notices;

        /// <remarks/>
        public Remarks14 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItinReshopProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItinReshopProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class ItinReshopProcessType14 : OrderProcessResultType14
    {
        /// <remarks/>
        public Alerts14 Alerts;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice14[] Notices;

        /// <remarks/>
        public Remarks14 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrdCancelProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdCancelProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class OrdCancelProcessType14 : OrderProcessResultType14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice14[] Notices;

        /// <remarks/>
        public Remarks14 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrdViewProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdViewProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class OrdViewProcessType14 : OrderProcessResultType14
    {
        /// <remarks/>
        public Alerts14 Alerts;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice14[] Notices;

        /// <remarks/>
        public Remarks14 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderViewProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderViewProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class OrderViewProcessType14 : OrderProcessResultType14
    {
        /// <remarks/>
        public Alerts14 Alerts;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice14[] Notices;

        /// <remarks/>
        public Remarks14 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponOrderKeyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponOrderKeyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class CouponOrderKeyType14
    {
        /// <remarks/>
        public OrderID14 OrderID;

        /// <remarks/>
        public OrderItemID14 OrderItemID;

        /// <remarks/>
        public OfferItemID14 OfferItemID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceID")]
        public ServiceID14[] ServiceID;

        /// <remarks/>
        public BookingReference14 BookingReference;

        /// <remarks/>
        public ShoppingResponseID14 ShoppingResponseID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponFlightSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class CouponFlightSegmentType14
    {
        /// <remarks/>
        public string InfoSource;

        /// <remarks/>
        public CouponFlightSegmentTypeDepartureDateTime14 DepartureDateTime;

        /// <remarks/>
        public string TourOperatorFlightID;

        /// <remarks/>
        public Departure14 Departure;

        /// <remarks/>
        public Arrival14 Arrival;

        /// <remarks/>
        public CouponFlightSegmentTypeOperatingCarrier14 OperatingCarrier;

        /// <remarks/>
        public MarketingCarrierFlightType14 MarketingCarrier;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment14[] Equipment;

        /// <remarks/>
        public string InvoluntaryIndicatorCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "HistoryCouponInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryCouponInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class HistoryCouponInfoType14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CouponNumber;

        /// <remarks/>
        public string Status;

        /// <remarks/>
        public string PrevStatus;

        /// <remarks/>
        public string SettlementAuthCode;

        /// <remarks/>
        public DateTime TransactionTimeStamp;

        /// <remarks/>
        public HistoryCouponInfoTypeSoldAirlineInfo14 SoldAirlineInfo;

        /// <remarks/>
        public CurrentAirlineInfo14 CurrentAirlineInfo;

        /// <remarks/>
        public CheckedInAirlineInfo14 CheckedInAirlineInfo;

        /// <remarks/>
        public Party14 Party;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketDocumentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocumentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class TicketDocumentType24
    {
        /// <remarks/>
        public string TicketDocNbr;

        /// <remarks/>
        public string Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CpnNbr", DataType = "integer", IsNullable = false)]
        public string[] CpnNbrs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketDocHistoryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocHistoryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class TicketDocHistoryType14
    {
        /// <remarks/>
        public string TicketDocNbr;

        /// <remarks/>
        public string Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public HistoryCouponInfoType14[] CouponInfo;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderPaymentFormType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPaymentFormType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class OrderPaymentFormType24
    {
        /// <remarks/>
        public string Type;

        /// <remarks/>
        public OrderPaymentFormTypeMethod14 Method;

        /// <remarks/>
        public SimpleCurrencyPriceType14 Amount;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfoRefs", DataType = "token", IsNullable = false)]
        public string[] Payer;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class OrderPaymentFormTypeMethod14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount14))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash14))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check14))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill14))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption28))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder14))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other14))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard14))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher14))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_PaymentMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_PaymentMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable = true)]
    public class V172_PaymentMethodType14
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Method")]
        public V172_PaymentMethodTypeMethod28[] Method;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class V172_PaymentMethodTypeMethod28
    {
        /// <remarks/>
        public string Qualifier;

        /// <remarks/>
        public VoucherMethod14 VoucherMethod;

        /// <remarks/>
        public RedemptionMethod14 RedemptionMethod;

        /// <remarks/>
        public PaymentCardMethod14 PaymentCardMethod;

        /// <remarks/>
        public OtherMethod14 OtherMethod;

        /// <remarks/>
        public MiscChargeMethod14 MiscChargeMethod;

        /// <remarks/>
        public DirectBillMethod14 DirectBillMethod;

        /// <remarks/>
        public CashMethod14 CashMethod;

        /// <remarks/>
        public BankAccountMethod14 BankAccountMethod;

        /// <remarks/>
        public Check14 Check;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable = false)]
        public V172_PaymentMethodTypeMethodPromotion14[] Promotions;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
