using System.Xml.Serialization;

namespace webservices.amadeus;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class OfferItemTimeLimitsType
{
    public System.DateTime PriceGuaranteeTimeLimitDateTime;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriceGuaranteeTimeLimitDateTimeSpecified;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class OfferItemTypeType
{
    [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItemType))]
    [System.Xml.Serialization.XmlElementAttribute("FlightItem", typeof(FlightItemType))]
    [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItemType))]
    [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItemType))]
    public object Item;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderListProcessType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ItinReshopProcessType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdCancelProcessType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrdViewProcessType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderViewProcessType))]
public class OrderProcessResultType
{
    [System.Xml.Serialization.XmlArrayItemAttribute("MarketMessage", IsNullable = false)]
    public MarketingMessagesMarketMessage[] MarketingMessages;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class OrderListProcessType : OrderProcessResultType
{
    [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
    public NoticesNotice[] Notices;
    public Remarks Remarks;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class ItinReshopProcessType : OrderProcessResultType
{
    public Alerts Alerts;
    [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
    public NoticesNotice[] Notices;
    public Remarks Remarks;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class OrdCancelProcessType : OrderProcessResultType
{
    [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
    public NoticesNotice[] Notices;
    public Remarks Remarks;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class OrdViewProcessType : OrderProcessResultType
{
    public Alerts Alerts;
    [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
    public NoticesNotice[] Notices;
    public Remarks Remarks;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class OrderViewProcessType : OrderProcessResultType
{
    public Alerts Alerts;
    [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
    public NoticesNotice[] Notices;
    public Remarks Remarks;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class CouponOrderKeyType
{
    public OrderID OrderID;
    public OrderItemID OrderItemID;
    public OfferItemID OfferItemID;
    [System.Xml.Serialization.XmlElementAttribute("ServiceID")]
    public ServiceID[] ServiceID;
    public BookingReference BookingReference;
    public ShoppingResponseID ShoppingResponseID;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class CouponFlightSegmentType
{
    public string InfoSource;
    public CouponFlightSegmentTypeDepartureDateTime DepartureDateTime;
    public string TourOperatorFlightID;
    public Departure Departure;
    public Arrival Arrival;
    public CouponFlightSegmentTypeOperatingCarrier OperatingCarrier;
    public MarketingCarrierFlightType MarketingCarrier;
    [System.Xml.Serialization.XmlElementAttribute("Equipment")]
    public Equipment[] Equipment;
    public string InvoluntaryIndicatorCode;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class HistoryCouponInfoType
{
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string CouponNumber;
    public string Status;
    public string PrevStatus;
    public string SettlementAuthCode;
    public System.DateTime TransactionTimeStamp;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TransactionTimeStampSpecified;
    public HistoryCouponInfoTypeSoldAirlineInfo SoldAirlineInfo;
    public CurrentAirlineInfo CurrentAirlineInfo;
    public CheckedInAirlineInfo CheckedInAirlineInfo;
    public Party Party;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class TicketDocumentType
{
    public string TicketDocNbr;
    public string Type;
    [System.Xml.Serialization.XmlArrayItemAttribute("CpnNbr", DataType = "integer", IsNullable = false)]
    public string[] CpnNbrs;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class TicketDocHistoryType
{
    public string TicketDocNbr;
    public string Type;
    [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
    public HistoryCouponInfoType[] CouponInfo;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class OrderPaymentFormType
{
    public string Type;
    public OrderPaymentFormTypeMethod Method;
    public SimpleCurrencyPriceType Amount;
    [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfoRefs", DataType = "token", IsNullable = false)]
    public string[] Payer;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class OrderPaymentFormTypeMethod
{
    [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount))]
    [System.Xml.Serialization.XmlElementAttribute("Cash", typeof(Cash))]
    [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check))]
    [System.Xml.Serialization.XmlElementAttribute("DirectBill", typeof(DirectBill))]
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyRedemption", typeof(LoyaltyRedemption))]
    [System.Xml.Serialization.XmlElementAttribute("MiscChargeOrder", typeof(MiscChargeOrder))]
    [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other))]
    [System.Xml.Serialization.XmlElementAttribute("PaymentCard", typeof(PaymentCard))]
    [System.Xml.Serialization.XmlElementAttribute("Voucher", typeof(Voucher))]
    public object Item;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class V172_PaymentMethodType
{
    [System.Xml.Serialization.XmlElementAttribute("Method")]
    public V172_PaymentMethodTypeMethod[] Method;
    public object DummyElement;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class V172_PaymentMethodTypeMethod
{
    public string Qualifier;
    public VoucherMethod VoucherMethod;
    public RedemptionMethod RedemptionMethod;
    public PaymentCardMethod PaymentCardMethod;
    public OtherMethod OtherMethod;
    public MiscChargeMethod MiscChargeMethod;
    public DirectBillMethod DirectBillMethod;
    public CashMethod CashMethod;
    public BankAccountMethod BankAccountMethod;
    public Check Check;
    [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
    public V172_PaymentMethodTypeMethodPromotion[] Promotions;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
public class OrderV172_PaymentMethodType
{
    public string Type;
    public OrderV172_PaymentMethodTypeMethod Method;
    public SimpleCurrencyPriceType Amount;
    public string Qualifier;
    [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
    public OrderV172_PaymentMethodTypePromotion[] Promotions;
    public OrderV172_PaymentMethodTypeAssociations Associations;
    public Description Description;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SplitFormInd;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SplitFormIndSpecified;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class OrderV172_PaymentMethodTypeMethod
{
    public BankAccountMethod BankAccountMethod;
    public CashMethod CashMethod;
    public DirectBillMethod DirectBillMethod;
    public MiscChargeMethod MiscChargeMethod;
    public OtherMethod OtherMethod;
    public PaymentCardMethod PaymentCardMethod;
    public RedemptionMethod RedemptionMethod;
    public VoucherMethod VoucherMethod;
    public Check Check;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class OrderV172_PaymentMethodTypeAssociations
{
    public OrderID OrderID;
    [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
    public OrderItemID[] OrderItemID;
    [System.Xml.Serialization.XmlElementAttribute("Passengers")]
    public OrderV172_PaymentMethodTypeAssociationsPassengers[] Passengers;
    [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
    public OrderV172_PaymentMethodTypeAssociationsOtherAssociation[] OtherAssociation;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class OrderV172_PaymentMethodTypeAssociationsPassengers
{
    [System.Xml.Serialization.XmlElementAttribute("GroupReference", typeof(string), DataType = "token")]
    [System.Xml.Serialization.XmlElementAttribute("PassengerReference", typeof(string), DataType = "token")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType8 ItemElementName;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class ServiceOtherAssocType
{
    [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
    public ServiceOtherAssocTypeOtherAssociation[] OtherAssociation;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class QualifiersType
{
    [System.Xml.Serialization.XmlElementAttribute("Qualifier")]
    public QualifiersTypeQualifier[] Qualifier;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class QualifiersTypeQualifier
{
    [System.Xml.Serialization.XmlArrayItemAttribute("Assignment", IsNullable=false)]
    public SeatQualifierAssignment[] SeatQualifier;
    public ServiceQualifier ServiceQualifier;
    public Associations Associations;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(TypeName="SuccessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("SuccessType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class SuccessType3
{
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(TypeName="WarningsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("WarningsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class WarningsType5
{
    [System.Xml.Serialization.XmlElementAttribute("Warning")]
    public V172_WarningType[] Warning;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable = true)]
public class TaxCouponInfoType
{
    [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
    public TaxCouponInfoTypeTicketDocument[] TicketDocument;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public System.DateTime BirthDate;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthDateSpecified;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string JourneyTurnaroundCityCode;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class TaxCouponInfoTypeTicketDocument
{
    [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
    public TaxCouponInfoTypeTicketDocumentCouponNumber[] CouponNumber;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TicketDocumentNbr;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DateOfIssue;
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateOfIssueSpecified;
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
public class TaxCouponInfoTypeTicketDocumentCouponNumber
{
    public TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo TaxCouponInfo;
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public TaxCouponInfoTypeTicketDocumentCouponNumberTax[] Tax;
    [System.Xml.Serialization.XmlElementAttribute("UnticketedPointInfo")]
    public TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo[] UnticketedPointInfo;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Number;
}
