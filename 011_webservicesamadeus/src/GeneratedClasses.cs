namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderListProcessType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItinReshopProcessType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdCancelProcessType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdViewProcessType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderViewProcessType2))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderProcessResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderProcessResultType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OrderProcessResultType2 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MarketMessage", IsNullable=false)]
        public MarketingMessagesMarketMessage2[] MarketingMessages;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderListProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderListProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OrderListProcessType2 : OrderProcessResultType2 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice2[] Notices;
        
        public Remarks2 Remarks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItinReshopProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ItinReshopProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class ItinReshopProcessType2 : OrderProcessResultType2 {
        
        public Alerts2 Alerts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice2[] Notices;
        
        public Remarks2 Remarks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdCancelProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdCancelProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OrdCancelProcessType2 : OrderProcessResultType2 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice2[] Notices;
        
        public Remarks2 Remarks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrdViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrdViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OrdViewProcessType2 : OrderProcessResultType2 {
        
        public Alerts2 Alerts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice2[] Notices;
        
        public Remarks2 Remarks;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderViewProcessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OrderViewProcessType2 : OrderProcessResultType2 {
        
        public Alerts2 Alerts;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice2[] Notices;
        
        public Remarks2 Remarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponOrderKeyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponOrderKeyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class CouponOrderKeyType2 {
        
        public OrderID2 OrderID;
        
        public OrderItemID2 OrderItemID;
        
        public OfferItemID2 OfferItemID;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceID")]
        public ServiceID2[] ServiceID;
        
        public BookingReference2 BookingReference;
        
        public ShoppingResponseID2 ShoppingResponseID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class CouponFlightSegmentType2 {
        
        public string InfoSource;
        
        public CouponFlightSegmentTypeDepartureDateTime2 DepartureDateTime;
        
        public string TourOperatorFlightID;
        
        public Departure2 Departure;
        
        public Arrival2 Arrival;
        
        public CouponFlightSegmentTypeOperatingCarrier2 OperatingCarrier;
        
        public MarketingCarrierFlightType2 MarketingCarrier;
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment2[] Equipment;
        
        public string InvoluntaryIndicatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HistoryCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class HistoryCouponInfoType2 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber;
        
        public string Status;
        
        public string PrevStatus;
        
        public string SettlementAuthCode;
        
        public System.DateTime TransactionTimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified;
        
        public HistoryCouponInfoTypeSoldAirlineInfo2 SoldAirlineInfo;
        
        public CurrentAirlineInfo2 CurrentAirlineInfo;
        
        public CheckedInAirlineInfo2 CheckedInAirlineInfo;
        
        public Party2 Party;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocumentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocumentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class TicketDocumentType3 {
        
        public string TicketDocNbr;
        
        public string Type;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CpnNbr", DataType="integer", IsNullable=false)]
        public string[] CpnNbrs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocHistoryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocHistoryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class TicketDocHistoryType2 {
        
        public string TicketDocNbr;
        
        public string Type;
        
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public HistoryCouponInfoType2[] CouponInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OrderPaymentFormType3 {
        
        public string Type;
        
        public OrderPaymentFormTypeMethod2 Method;
        
        public SimpleCurrencyPriceType2 Amount;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfoRefs", DataType="token", IsNullable=false)]
        public string[] Payer;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class OrderPaymentFormTypeMethod2 {
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount2))]
        [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash2))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check2))]
        [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill2))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption4))]
        [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder2))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other2))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard2))]
        [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher2))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class V172_PaymentMethodType2 {
        
        [System.Xml.Serialization.XmlElementAttribute("Method")]
        public V172_PaymentMethodTypeMethod4[] Method;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class V172_PaymentMethodTypeMethod4 {
        
        public string Qualifier;
        
        public VoucherMethod2 VoucherMethod;
        
        public RedemptionMethod2 RedemptionMethod;
        
        public PaymentCardMethod2 PaymentCardMethod;
        
        public OtherMethod2 OtherMethod;
        
        public MiscChargeMethod2 MiscChargeMethod;
        
        public DirectBillMethod2 DirectBillMethod;
        
        public CashMethod2 CashMethod;
        
        public BankAccountMethod2 BankAccountMethod;
        
        public Check2 Check;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public V172_PaymentMethodTypeMethodPromotion2[] Promotions;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderV172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderV172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class OrderV172_PaymentMethodType3 {
        
        public string Type;
        
        public OrderV172_PaymentMethodTypeMethod2 Method;
        
        public SimpleCurrencyPriceType2 Amount;
        
        public string Qualifier;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public OrderV172_PaymentMethodTypePromotion2[] Promotions;
        
        public OrderV172_PaymentMethodTypeAssociations2 Associations;
        
        public Description2 Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class OrderV172_PaymentMethodTypeMethod2 {
        
        public BankAccountMethod2 BankAccountMethod;
        
        public CashMethod2 CashMethod;
        
        public DirectBillMethod2 DirectBillMethod;
        
        public MiscChargeMethod2 MiscChargeMethod;
        
        public OtherMethod2 OtherMethod;
        
        public PaymentCardMethod2 PaymentCardMethod;
        
        public RedemptionMethod2 RedemptionMethod;
        
        public VoucherMethod2 VoucherMethod;
        
        public Check2 Check;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class OrderV172_PaymentMethodTypeAssociations2 {
        
        public OrderID2 OrderID;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public OrderItemID2[] OrderItemID;
        
        [System.Xml.Serialization.XmlElementAttribute("Passengers")]
        public OrderV172_PaymentMethodTypeAssociationsPassengers2[] Passengers;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OrderV172_PaymentMethodTypeAssociationsOtherAssociation2[] OtherAssociation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class OrderV172_PaymentMethodTypeAssociationsPassengers2 {
        
        [System.Xml.Serialization.XmlElementAttribute("GroupReference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PassengerReference", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType24 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceOtherAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceOtherAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class ServiceOtherAssocType2 {
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceOtherAssocTypeOtherAssociation2[] OtherAssociation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="QualifiersType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("QualifiersType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class QualifiersType2 {
        
        [System.Xml.Serialization.XmlElementAttribute("Qualifier")]
        public QualifiersTypeQualifier2[] Qualifier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class QualifiersTypeQualifier2 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Assignment", IsNullable=false)]
        public SeatQualifierAssignment2[] SeatQualifier;
        
        public ServiceQualifier2 ServiceQualifier;
        
        public Associations2 Associations;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SuccessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SuccessType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class SuccessType5 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("WarningsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class WarningsType7 {
        
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public V172_WarningType2[] Warning;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TaxCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public partial class TaxCouponInfoType2 {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TaxCouponInfoTypeTicketDocument2[] TicketDocument;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BirthDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyTurnaroundCityCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class TaxCouponInfoTypeTicketDocument2 {
        
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public TaxCouponInfoTypeTicketDocumentCouponNumber2[] CouponNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public partial class TaxCouponInfoTypeTicketDocumentCouponNumber2 {
        
        public TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo2 TaxCouponInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberTax2[] Tax;
        
        [System.Xml.Serialization.XmlElementAttribute("UnticketedPointInfo")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo2[] UnticketedPointInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
    }
}
