namespace webservices.amadeus {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class V172_OrderItemTypeOrderItemServiceServiceDefinitionRef7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string SegmentRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderItemTimeLimitsType7 : OrderTimeLimitsType7 {
        
        /// <remarks/>
        public PriceGuaranteeTimeLimits7 PriceGuaranteeTimeLimits;
        
        /// <remarks/>
        public TicketingTimeLimits7 TicketingTimeLimits;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType7))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderTimeLimitsType7 {
        
        /// <remarks/>
        public PaymentTimeLimit7 PaymentTimeLimit;
        
        /// <remarks/>
        public DepositTimeLimit7 DepositTimeLimit;
        
        /// <remarks/>
        public NamingTimeLimit7 NamingTimeLimit;
        
        /// <remarks/>
        public BilateralTimeLimits7 BilateralTimeLimits;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderOfferItemType7 {
        
        /// <remarks/>
        public OfferItemID7 OfferItemID;
        
        /// <remarks/>
        public OrderOfferItemTypeOfferItemType7 OfferItemType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TimeLimit", IsNullable=false)]
        public OfferItemTimeLimitSetTypeTimeLimit7[] TimeLimits;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderOfferItemTypeOfferItemType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem7))]
        [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem7))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem7))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem7))]
        public object[] Items;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CreateOrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CreateOrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CreateOrderItemType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItemTimeLimits")]
        public OfferItemTimeLimitsType3[] OfferItemTimeLimits;
        
        /// <remarks/>
        public OfferItemTypeType3 OfferItemType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OfferItemTimeLimitsType3 {
        
        /// <remarks/>
        public System.DateTime PriceGuaranteeTimeLimitDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitDateTimeSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTypeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OfferItemTypeType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItemType8))]
        [System.Xml.Serialization.XmlElementAttribute("FlightItem", typeof(FlightItemType7))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItemType7))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItemType7))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderListProcessType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItinReshopProcessType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdCancelProcessType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdViewProcessType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderViewProcessType7))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderProcessResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderProcessResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderProcessResultType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MarketMessage", IsNullable=false)]
        public MarketingMessagesMarketMessage7[] MarketingMessages;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderListProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderListProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderListProcessType7 : OrderProcessResultType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice7[] Notices;
        
        /// <remarks/>
        public Remarks7 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItinReshopProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItinReshopProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ItinReshopProcessType7 : OrderProcessResultType7 {
        
        /// <remarks/>
        public Alerts7 Alerts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice7[] Notices;
        
        /// <remarks/>
        public Remarks7 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdCancelProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdCancelProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrdCancelProcessType7 : OrderProcessResultType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice7[] Notices;
        
        /// <remarks/>
        public Remarks7 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrdViewProcessType7 : OrderProcessResultType7 {
        
        /// <remarks/>
        public Alerts7 Alerts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice7[] Notices;
        
        /// <remarks/>
        public Remarks7 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderViewProcessType7 : OrderProcessResultType7 {
        
        /// <remarks/>
        public Alerts7 Alerts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice7[] Notices;
        
        /// <remarks/>
        public Remarks7 Remarks;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponOrderKeyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponOrderKeyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CouponOrderKeyType7 {
        
        /// <remarks/>
        public OrderID7 OrderID;
        
        /// <remarks/>
        public OrderItemID7 OrderItemID;
        
        /// <remarks/>
        public OfferItemID7 OfferItemID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceID")]
        public ServiceID7[] ServiceID;
        
        /// <remarks/>
        public BookingReference7 BookingReference;
        
        /// <remarks/>
        public ShoppingResponseID7 ShoppingResponseID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CouponFlightSegmentType7 {
        
        /// <remarks/>
        public string InfoSource;
        
        /// <remarks/>
        public CouponFlightSegmentTypeDepartureDateTime7 DepartureDateTime;
        
        /// <remarks/>
        public string TourOperatorFlightID;
        
        /// <remarks/>
        public Departure7 Departure;
        
        /// <remarks/>
        public Arrival7 Arrival;
        
        /// <remarks/>
        public CouponFlightSegmentTypeOperatingCarrier7 OperatingCarrier;
        
        /// <remarks/>
        public MarketingCarrierFlightType7 MarketingCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment7[] Equipment;
        
        /// <remarks/>
        public string InvoluntaryIndicatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HistoryCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class HistoryCouponInfoType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber;
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public string PrevStatus;
        
        /// <remarks/>
        public string SettlementAuthCode;
        
        /// <remarks/>
        public System.DateTime TransactionTimeStamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified;
        
        /// <remarks/>
        public HistoryCouponInfoTypeSoldAirlineInfo7 SoldAirlineInfo;
        
        /// <remarks/>
        public CurrentAirlineInfo7 CurrentAirlineInfo;
        
        /// <remarks/>
        public CheckedInAirlineInfo7 CheckedInAirlineInfo;
        
        /// <remarks/>
        public Party7 Party;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocumentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocumentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TicketDocumentType8 {
        
        /// <remarks/>
        public string TicketDocNbr;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CpnNbr", DataType="integer", IsNullable=false)]
        public string[] CpnNbrs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocHistoryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocHistoryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TicketDocHistoryType7 {
        
        /// <remarks/>
        public string TicketDocNbr;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public HistoryCouponInfoType7[] CouponInfo;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderPaymentFormType8 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public OrderPaymentFormTypeMethod7 Method;
        
        /// <remarks/>
        public SimpleCurrencyPriceType7 Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfoRefs", DataType="token", IsNullable=false)]
        public string[] Payer;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderPaymentFormTypeMethod7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount7))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash7))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check7))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill7))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption14))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder7))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other7))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard7))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher7))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class V172_PaymentMethodType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Method")]
        public V172_PaymentMethodTypeMethod14[] Method;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class V172_PaymentMethodTypeMethod14 {
        
        /// <remarks/>
        public string Qualifier;
        
        /// <remarks/>
        public VoucherMethod7 VoucherMethod;
        
        /// <remarks/>
        public RedemptionMethod7 RedemptionMethod;
        
        /// <remarks/>
        public PaymentCardMethod7 PaymentCardMethod;
        
        /// <remarks/>
        public OtherMethod7 OtherMethod;
        
        /// <remarks/>
        public MiscChargeMethod7 MiscChargeMethod;
        
        /// <remarks/>
        public DirectBillMethod7 DirectBillMethod;
        
        /// <remarks/>
        public CashMethod7 CashMethod;
        
        /// <remarks/>
        public BankAccountMethod7 BankAccountMethod;
        
        /// <remarks/>
        public Check7 Check;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public V172_PaymentMethodTypeMethodPromotion7[] Promotions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderV172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderV172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderV172_PaymentMethodType8 {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public OrderV172_PaymentMethodTypeMethod7 Method;
        
        /// <remarks/>
        public SimpleCurrencyPriceType7 Amount;
        
        /// <remarks/>
        public string Qualifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public OrderV172_PaymentMethodTypePromotion7[] Promotions;
        
        /// <remarks/>
        public OrderV172_PaymentMethodTypeAssociations7 Associations;
        
        /// <remarks/>
        public Description7 Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderV172_PaymentMethodTypeMethod7 {
        
        /// <remarks/>
        public BankAccountMethod7 BankAccountMethod;
        
        /// <remarks/>
        public CashMethod7 CashMethod;
        
        /// <remarks/>
        public DirectBillMethod7 DirectBillMethod;
        
        /// <remarks/>
        public MiscChargeMethod7 MiscChargeMethod;
        
        /// <remarks/>
        public OtherMethod7 OtherMethod;
        
        /// <remarks/>
        public PaymentCardMethod7 PaymentCardMethod;
        
        /// <remarks/>
        public RedemptionMethod7 RedemptionMethod;
        
        /// <remarks/>
        public VoucherMethod7 VoucherMethod;
        
        /// <remarks/>
        public Check7 Check;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderV172_PaymentMethodTypeAssociations7 {
        
        /// <remarks/>
        public OrderID7 OrderID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public OrderItemID7[] OrderItemID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Passengers")]
        public OrderV172_PaymentMethodTypeAssociationsPassengers7[] Passengers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OrderV172_PaymentMethodTypeAssociationsOtherAssociation7[] OtherAssociation;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OrderV172_PaymentMethodTypeAssociationsPassengers7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroupReference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType71 ItemElementName;
    }
}
