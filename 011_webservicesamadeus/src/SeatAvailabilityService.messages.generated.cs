namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class V172_OrderTypeTotalOrderPrice11 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice11))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class V172_OrderTypeStatus11 {
        
        public string StatusCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ScheduleChangeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleChangeIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PaymentProcessType21 {
        
        public string Type;

        public PaymentProcessTypeStatus11 Status;

        public PaymentProcessTypeAmount11 Amount;

        public PaymentProcessTypeMethod11 Method;

        public PaymentProcessTypeVariance11 Variance;

        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public PaymentProcessTypePromotion11[] Promotions;

        public Description11 Description;

        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfoRefs", DataType="token", IsNullable=false)]
        public string[] Payer;

        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public string[] OrderItemID;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class PaymentProcessTypeStatus11 : PaymentStatusType11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FailedPaymentInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FailedPaymentIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PartialPaymentInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PartialPaymentIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VerificationInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PriceVarianceInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceVarianceIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PaymentStatusType11 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string StatusCode;

        public PaymentStatusTypeIncompletePayment11 IncompletePayment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class PaymentProcessTypeAmount11 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice11))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class PaymentProcessTypeMethod11 {
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccountMethod", typeof(BankAccountMethod11))]
        [System.Xml.Serialization.XmlElementAttribute("CashMethod", typeof(CashMethod11))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check11))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBillMethod", typeof(DirectBillMethod11))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeMethod", typeof(MiscChargeMethod11))]
        [System.Xml.Serialization.XmlElementAttribute("OtherMethod", typeof(OtherMethod11))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardMethod", typeof(PaymentCardMethod11))]
        [System.Xml.Serialization.XmlElementAttribute("RedemptionMethod", typeof(RedemptionMethod11))]
        [System.Xml.Serialization.XmlElementAttribute("VoucherMethod", typeof(VoucherMethod11))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_OrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_OrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class V172_OrderItemType11 {
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public V172_OrderItemTypeOrderItem11[] OrderItem;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class V172_OrderItemTypeOrderItem11 {
        
        public string ItemStatus;

        public V172_OrderItemTypeOrderItemPriceDetail22 PriceDetail;

        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public V172_OrderItemTypeOrderItemService11[] Service;

        public OrderItemTimeLimitsType11 TimeLimits;

        public V172_OrderItemTypeOrderItemInventoryGuarantee11 InventoryGuarantee;

        public Disclosures11 Disclosures;

        public OrderV172_PenaltyType11 Penalty;

        public OrderItemDetails11 OrderItemDetails;

        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType11[] FareDetail;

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class V172_OrderItemTypeOrderItemPriceDetail22 {
        
        public V172_OrderItemTypeOrderItemPriceDetailTotalAmount11 TotalAmount;

        public CurrencyAmountOptType11 BaseAmount;

        public FareFiledIn11 FareFiledIn;

        public V172_DiscountType11 Discount;

        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType21[] Surcharges;

        public TaxDetailType11 Taxes;

        public TaxExemption11 TaxExemption;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType11))]
        public object Item;

        public V172_OrderItemTypeOrderItemPriceDetailFees11 Fees;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class V172_OrderItemTypeOrderItemPriceDetailTotalAmount11 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing11))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice11))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice11))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class V172_OrderItemTypeOrderItemService11 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PassengerRef;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceRef;

        [System.Xml.Serialization.XmlElementAttribute("SegmentRef", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(V172_OrderItemTypeOrderItemServiceSelectedSeat11))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(V172_OrderItemTypeOrderItemServiceServiceDefinitionRef11))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class V172_OrderItemTypeOrderItemServiceServiceDefinitionRef11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string SegmentRef;

        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OrderItemTimeLimitsType11 : OrderTimeLimitsType11 {
        
        public PriceGuaranteeTimeLimits11 PriceGuaranteeTimeLimits;

        public TicketingTimeLimits11 TicketingTimeLimits;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType11))]
    public partial class OrderTimeLimitsType11 {
        
        public PaymentTimeLimit11 PaymentTimeLimit;

        public DepositTimeLimit11 DepositTimeLimit;

        public NamingTimeLimit11 NamingTimeLimit;

        public BilateralTimeLimits11 BilateralTimeLimits;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OrderOfferItemType11 {
        
        public OfferItemID11 OfferItemID;

        public OrderOfferItemTypeOfferItemType11 OfferItemType;

        [System.Xml.Serialization.XmlArrayItemAttribute("TimeLimit", IsNullable=false)]
        public OfferItemTimeLimitSetTypeTimeLimit11[] TimeLimits;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class OrderOfferItemTypeOfferItemType11 {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem11))]
        [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem11))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem11))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem11))]
        public object[] Items;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderProcessResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderProcessResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderListProcessType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItinReshopProcessType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdCancelProcessType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdViewProcessType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderViewProcessType11))]
    public partial class OrderProcessResultType11 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MarketMessage", IsNullable=false)]
        public MarketingMessagesMarketMessage11[] MarketingMessages;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderListProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderListProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OrderListProcessType11 : OrderProcessResultType11 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice11[] Notices;

        public Remarks11 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItinReshopProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItinReshopProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class ItinReshopProcessType11 : OrderProcessResultType11 {
        
        public Alerts11 Alerts;

        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice11[] Notices;

        public Remarks11 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdCancelProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdCancelProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OrdCancelProcessType11 : OrderProcessResultType11 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice11[] Notices;

        public Remarks11 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OrdViewProcessType11 : OrderProcessResultType11 {
        
        public Alerts11 Alerts;

        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice11[] Notices;

        public Remarks11 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class OrderViewProcessType11 : OrderProcessResultType11 {
        
        public Alerts11 Alerts;

        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice11[] Notices;

        public Remarks11 Remarks;
    }
}
