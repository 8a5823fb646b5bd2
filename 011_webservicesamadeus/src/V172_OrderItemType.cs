using System;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_OrderItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_OrderItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class V172_OrderItemType13
    {
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public V172_OrderItemTypeOrderItem13[] OrderItem;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_OrderItemTypeOrderItem13
    {
        public string ItemStatus;

        public V172_OrderItemTypeOrderItemPriceDetail26 PriceDetail;

        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public V172_OrderItemTypeOrderItemService13[] Service;

        public OrderItemTimeLimitsType13 TimeLimits;

        public V172_OrderItemTypeOrderItemInventoryGuarantee13 InventoryGuarantee;

        public Disclosures13 Disclosures;

        public OrderV172_PenaltyType13 Penalty;

        public OrderItemDetails13 OrderItemDetails;

        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType13[] FareDetail;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_OrderItemTypeOrderItemPriceDetail26
    {
        public V172_OrderItemTypeOrderItemPriceDetailTotalAmount13 TotalAmount;

        public CurrencyAmountOptType13 BaseAmount;

        public FareFiledIn13 FareFiledIn;

        public V172_DiscountType13 Discount;

        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType23[] Surcharges;

        public TaxDetailType13 Taxes;

        public TaxExemption13 TaxExemption;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType13))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType13))]
        public object Item;

        public V172_OrderItemTypeOrderItemPriceDetailFees13 Fees;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_OrderItemTypeOrderItemPriceDetailTotalAmount13
    {
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice13))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_OrderItemTypeOrderItemService13
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PassengerRef;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ServiceRef;

        [System.Xml.Serialization.XmlElementAttribute("SegmentRef", typeof(string), DataType = "token")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(V172_OrderItemTypeOrderItemServiceSelectedSeat13))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(V172_OrderItemTypeOrderItemServiceServiceDefinitionRef13))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ServiceID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceStatus;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_OrderItemTypeOrderItemServiceServiceDefinitionRef13
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string SegmentRef;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderItemTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OrderItemTimeLimitsType13 : OrderTimeLimitsType13
    {
        public PriceGuaranteeTimeLimits13 PriceGuaranteeTimeLimits;

        public TicketingTimeLimits13 TicketingTimeLimits;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType13))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OrderTimeLimitsType13
    {
        public PaymentTimeLimit13 PaymentTimeLimit;

        public DepositTimeLimit13 DepositTimeLimit;

        public NamingTimeLimit13 NamingTimeLimit;

        public BilateralTimeLimits13 BilateralTimeLimits;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderOfferItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderOfferItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OrderOfferItemType13
    {
        public OfferItemID13 OfferItemID;

        public OrderOfferItemTypeOfferItemType13 OfferItemType;

        [System.Xml.Serialization.XmlArrayItemAttribute("TimeLimit", IsNullable = false)]
        public OfferItemTimeLimitSetTypeTimeLimit13[] TimeLimits;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class OrderOfferItemTypeOfferItemType13
    {
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem13))]
        [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem13))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem13))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem13))]
        public object[] Items;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderListProcessType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItinReshopProcessType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdCancelProcessType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdViewProcessType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderViewProcessType13))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderProcessResultType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderProcessResultType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OrderProcessResultType13
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("MarketMessage", IsNullable = false)]
        public MarketingMessagesMarketMessage13[] MarketingMessages;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderListProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderListProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OrderListProcessType13 : OrderProcessResultType13
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice13[] Notices;

        public Remarks13 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItinReshopProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItinReshopProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class ItinReshopProcessType13 : OrderProcessResultType13
    {
        public Alerts13 Alerts;

        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice13[] Notices;

        public Remarks13 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrdCancelProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdCancelProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OrdCancelProcessType13 : OrderProcessResultType13
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice13[] Notices;

        public Remarks13 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrdViewProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdViewProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OrdViewProcessType13 : OrderProcessResultType13
    {
        public Alerts13 Alerts;

        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice13[] Notices;

        public Remarks13 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderViewProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderViewProcessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OrderViewProcessType13 : OrderProcessResultType13
    {
        public Alerts13 Alerts;

        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable = false)]
        public NoticesNotice13[] Notices;

        public Remarks13 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponOrderKeyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponOrderKeyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class CouponOrderKeyType13
    {
        public OrderID13 OrderID;

        public OrderItemID13 OrderItemID;

        public OfferItemID13 OfferItemID;

        [System.Xml.Serialization.XmlElementAttribute("ServiceID")]
        public ServiceID13[] ServiceID;

        public BookingReference13 BookingReference;

        public ShoppingResponseID13 ShoppingResponseID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponFlightSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class CouponFlightSegmentType13
    {
        public string InfoSource;

        public CouponFlightSegmentTypeDepartureDateTime13 DepartureDateTime;

        public string TourOperatorFlightID;

        public Departure13 Departure;

        public Arrival13 Arrival;

        public CouponFlightSegmentTypeOperatingCarrier13 OperatingCarrier;

        public MarketingCarrierFlightType13 MarketingCarrier;

        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment13[] Equipment;

        public string InvoluntaryIndicatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "HistoryCouponInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryCouponInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class HistoryCouponInfoType13
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CouponNumber;

        public string Status;

        public string PrevStatus;

        public string SettlementAuthCode;

        public System.DateTime TransactionTimeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified;

        public HistoryCouponInfoTypeSoldAirlineInfo13 SoldAirlineInfo;

        public CurrentAirlineInfo13 CurrentAirlineInfo;

        public CheckedInAirlineInfo13 CheckedInAirlineInfo;

        public Party13 Party;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketDocumentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocumentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class TicketDocumentType23
    {
        public string TicketDocNbr;

        public string Type;

        [System.Xml.Serialization.XmlArrayItemAttribute("CpnNbr", DataType = "integer", IsNullable = false)]
        public string[] CpnNbrs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketDocHistoryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocHistoryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class TicketDocHistoryType13
    {
        public string TicketDocNbr;

        public string Type;

        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public HistoryCouponInfoType13[] CouponInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderPaymentFormType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPaymentFormType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class OrderPaymentFormType23
    {
        public string Type;

        public OrderPaymentFormTypeMethod13 Method;

        public SimpleCurrencyPriceType13 Amount;

        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfoRefs", DataType = "token", IsNullable = false)]
        public string[] Payer;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class OrderPaymentFormTypeMethod13
    {
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount13))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash13))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check13))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill13))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption26))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder13))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other13))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard13))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher13))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_PaymentMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_PaymentMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public class V172_PaymentMethodType13
    {
        [System.Xml.Serialization.XmlElementAttribute("Method")]
        public V172_PaymentMethodTypeMethod26[] Method;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class V172_PaymentMethodTypeMethod26
    {
        public string Qualifier;

        public VoucherMethod13 VoucherMethod;

        public RedemptionMethod13 RedemptionMethod;

        public PaymentCardMethod13 PaymentCardMethod;

        public OtherMethod13 OtherMethod;

        public MiscChargeMethod13 MiscChargeMethod;

        public DirectBillMethod13 DirectBillMethod;

        public CashMethod13 CashMethod;

        public BankAccountMethod13 BankAccountMethod;

        public Check13 Check;

        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable = false)]
        public V172_PaymentMethodTypeMethodPromotion13[] Promotions;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
