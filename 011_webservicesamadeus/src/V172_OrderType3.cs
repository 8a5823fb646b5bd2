using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus {
#pragma warning disable 1591

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType("V172_OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("V172_OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderType3 {
        
        [XmlArrayItem("BookingReference", IsNullable=false)]
        public BookingReferenceType2[] BookingReferences;
        
        public V172_OrderTypeOriginalOrder4 OriginalOrder;
        
        public V172_OrderTypeTotalOrderPrice2 TotalOrderPrice;
        
        public V172_OrderTypeStatus2 Status;
        
        [XmlArrayItem("Payment", IsNullable=false)]
        public PaymentProcessType3[] Payments;
        
        public V172_OrderTypeTimeLimits2 TimeLimits;
        
        public OrderKeys2 OrderKeys;
        
        [XmlAttribute]
        public string OrderID;
        
        [XmlAttribute]
        public string Owner;
        
        [XmlAttribute]
        public V172_OrderTypeOwnerType2 OwnerType;
        
        [XmlIgnore]
        public bool OwnerTypeSpecified;
        
        [XmlAttribute(DataType="anyURI")]
        public string WebAddressID;
        
        [XmlAttribute(DataType="token")]
        public string MetadataRefs;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderTypeOriginalOrder4 {
        
        [XmlArrayItem("PriceQuote", IsNullable=false)]
        public V172_OrderTypeOriginalOrderPriceQuote2[] PriceQuotes;
        
        [XmlAttribute]
        public string OriginalOrderID;
        
        [XmlAttribute]
        public string Owner;
        
        [XmlAttribute]
        public V172_OrderTypeOriginalOrderOwnerType2 OwnerType;
        
        [XmlIgnore]
        public bool OwnerTypeSpecified;
        
        [XmlAttribute(DataType="anyURI")]
        public string WebAddressID;
        
        [XmlAttribute(DataType="token")]
        public string MetadataRefs;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderTypeTotalOrderPrice2 {
        
        [XmlElement("AwardPricing", typeof(AwardPricing2))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing2))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice2))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice2))]
        public object Item;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderTypeStatus2 {
        
        public string StatusCode;
        
        [XmlAttribute]
        public bool ChangeOfGaugeInd;
        
        [XmlIgnore]
        public bool ChangeOfGaugeIndSpecified;
        
        [XmlAttribute]
        public bool ScheduleChangeInd;
        
        [XmlIgnore]
        public bool ScheduleChangeIndSpecified;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(TypeName="PaymentProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("PaymentProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class PaymentProcessType3 {
        
        public string Type;
        
        public PaymentProcessTypeStatus2 Status;
        
        public PaymentProcessTypeAmount2 Amount;
        
        public PaymentProcessTypeMethod2 Method;
        
        public PaymentProcessTypeVariance2 Variance;
        
        [XmlArrayItem("Promotion", IsNullable=false)]
        public PaymentProcessTypePromotion2[] Promotions;
        
        public Description2 Description;
        
        [XmlArrayItem("ContactInfoRefs", DataType="token", IsNullable=false)]
        public string[] Payer;
        
        [XmlElement("OrderItemID")]
        public string[] OrderItemID;
        
        [XmlAttribute(DataType="token")]
        public string refs;
        
        [XmlAttribute]
        public bool SplitFormInd;
        
        [XmlIgnore]
        public bool SplitFormIndSpecified;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class PaymentProcessTypeStatus2 : PaymentStatusType2 {
        
        [XmlAttribute]
        public bool FailedPaymentInd;
        
        [XmlIgnore]
        public bool FailedPaymentIndSpecified;
        
        [XmlAttribute]
        public bool PartialPaymentInd;
        
        [XmlIgnore]
        public bool PartialPaymentIndSpecified;
        
        [XmlAttribute]
        public bool VerificationInd;
        
        [XmlIgnore]
        public bool VerificationIndSpecified;
        
        [XmlAttribute]
        public bool PriceVarianceInd;
        
        [XmlIgnore]
        public bool PriceVarianceIndSpecified;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(TypeName="PaymentStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("PaymentStatusType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class PaymentStatusType2 {
        
        [XmlElement(DataType="token")]
        public string StatusCode;
        
        public PaymentStatusTypeIncompletePayment2 IncompletePayment;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class PaymentProcessTypeAmount2 {
        
        [XmlElement("AwardPricing", typeof(AwardPricing2))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing2))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice2))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice2))]
        public object Item;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class PaymentProcessTypeMethod2 {
        
        [XmlElement("BankAccountMethod", typeof(BankAccountMethod2))]
        [XmlElement("CashMethod", typeof(CashMethod2))]
        [XmlElement("Check", typeof(Check2))]
        [XmlElement("DirectBillMethod", typeof(DirectBillMethod2))]
        [XmlElement("MiscChargeMethod", typeof(MiscChargeMethod2))]
        [XmlElement("OtherMethod", typeof(OtherMethod2))]
        [XmlElement("PaymentCardMethod", typeof(PaymentCardMethod2))]
        [XmlElement("RedemptionMethod", typeof(RedemptionMethod2))]
        [XmlElement("VoucherMethod", typeof(VoucherMethod2))]
        public object Item;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(TypeName="V172_OrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("V172_OrderItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderItemType2 {
        
        [XmlElement("OrderItem")]
        public V172_OrderItemTypeOrderItem2[] OrderItem;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderItemTypeOrderItem2 {
        
        public string ItemStatus;
        
        public V172_OrderItemTypeOrderItemPriceDetail4 PriceDetail;
        
        [XmlElement("Service")]
        public V172_OrderItemTypeOrderItemService2[] Service;
        
        public OrderItemTimeLimitsType2 TimeLimits;
        
        public V172_OrderItemTypeOrderItemInventoryGuarantee2 InventoryGuarantee;
        
        public Disclosures2 Disclosures;
        
        public OrderV172_PenaltyType2 Penalty;
        
        public OrderItemDetails2 OrderItemDetails;
        
        [XmlElement("FareDetail")]
        public FareDetailType2[] FareDetail;
        
        [XmlAttribute(DataType="token")]
        public string OrderItemID;
        
        [XmlAttribute]
        public string Owner;
        
        [XmlAttribute]
        public string OwnerType;
        
        [XmlAttribute]
        public System.DateTime Timestamp;
        
        [XmlIgnore]
        public bool TimestampSpecified;
        
        [XmlAttribute]
        public string WebAddressID;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderItemTypeOrderItemPriceDetail4 {
        
        public V172_OrderItemTypeOrderItemPriceDetailTotalAmount2 TotalAmount;
        
        public CurrencyAmountOptType2 BaseAmount;
        
        public FareFiledIn2 FareFiledIn;
        
        public V172_DiscountType2 Discount;
        
        [XmlArrayItem("Surcharge", IsNullable=false)]
        public FeeSurchargeType3[] Surcharges;
        
        public TaxDetailType2 Taxes;
        
        public TaxExemption2 TaxExemption;
        
        [XmlElement("AwardPricing", typeof(AwardPriceUnitType2))]
        [XmlElement("CombinationPricing", typeof(CombinationPriceType2))]
        public object Item;
        
        public V172_OrderItemTypeOrderItemPriceDetailFees2 Fees;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderItemTypeOrderItemPriceDetailTotalAmount2 {
        
        [XmlElement("AwardPricing", typeof(AwardPricing2))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing2))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice2))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice2))]
        public object Item;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderItemTypeOrderItemService2 {
        
        [XmlElement(DataType="token")]
        public string PassengerRef;
        
        [XmlElement(DataType="token")]
        public string ServiceRef;
        
        [XmlElement("SegmentRef", typeof(string), DataType="token")]
        [XmlElement("SelectedSeat", typeof(V172_OrderItemTypeOrderItemServiceSelectedSeat2))]
        [XmlElement("ServiceDefinitionRef", typeof(V172_OrderItemTypeOrderItemServiceServiceDefinitionRef2))]
        public object Item;
        
        [XmlAttribute(DataType="token")]
        public string ServiceID;
        
        [XmlAttribute]
        public string ServiceStatus;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class V172_OrderItemTypeOrderItemServiceServiceDefinitionRef2 {
        
        [XmlAttribute(DataType="token")]
        public string SegmentRef;
        
        [XmlText(DataType="token")]
        public string Value;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(TypeName="OrderItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("OrderItemTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class OrderItemTimeLimitsType2 : OrderTimeLimitsType2 {
        
        public PriceGuaranteeTimeLimits2 PriceGuaranteeTimeLimits;
        
        public TicketingTimeLimits2 TicketingTimeLimits;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlInclude(typeof(OrderItemTimeLimitsType2))]
    [XmlType(TypeName="OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class OrderTimeLimitsType2 {
        
        public PaymentTimeLimit2 PaymentTimeLimit;
        
        public DepositTimeLimit2 DepositTimeLimit;
        
        public NamingTimeLimit2 NamingTimeLimit;
        
        public BilateralTimeLimits2 BilateralTimeLimits;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(TypeName="OrderOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("OrderOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class OrderOfferItemType2 {
        
        public OfferItemID2 OfferItemID;
        
        public OrderOfferItemTypeOfferItemType2 OfferItemType;
        
        [XmlArrayItem("TimeLimit", IsNullable=false)]
        public OfferItemTimeLimitSetTypeTimeLimit2[] TimeLimits;
        
        [XmlAttribute(DataType="token")]
        public string refs;
    }
    
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class OrderOfferItemTypeOfferItemType2 {
        
        [XmlElement("BaggageItem", typeof(BaggageItem2))]
        [XmlElement("DetailedFlightItem", typeof(DetailedFlightItem2))]
        [XmlElement("OtherItem", typeof(OtherItem2))]
        [XmlElement("SeatItem", typeof(SeatItem2))]
        public object[] Items;
    }

#pragma warning restore 1591
}
