namespace webservices.amadeus
{
  using System.CodeDom.Compiler;
  using System.Diagnostics;
  using System.Xml.Serialization;
  using System;

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="OperatingCarrierFlightType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="OperatingCarrierFlightType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class OperatingCarrierFlightType7 {
    public AirlineID7 AirlineID;
    
    public string Name;
    
    public FlightNumber7 FlightNumber;
    
    public string ResBookDesigCode;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="FlightDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="FlightDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class FlightDetailType7 {
    public string FlightSegmentType;
    
    public FlightDistance7 FlightDistance;
    
    public FlightDuration7 FlightDuration;
    
    public FlightDetailTypeStops7 Stops;
    
    public ResDateTime7 ResDateTime;
    
    public string TourOperatorFlightID;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="OtherItem", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class OtherItem7 : OtherItemType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="OtherItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="OtherItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class OtherItemType7 {
    public GenericPriceType8 Price;
    
    public string Description;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="SeatItem", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class SeatItem7 : SeatItemType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="SeatItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="SeatItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class SeatItemType7 {
    public GenericPriceType8 Price;
    
    [XmlArrayItem("Description", IsNullable=false)]
    public Description7[] Descriptions;
    
    [XmlElementAttribute("Location", typeof(SeatLocationType8))]
    [XmlElementAttribute("SeatReference", typeof(string), DataType="token")]
    public object[] Items;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="BankAccountMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class BankAccountMethod7 : BankAccountMethodType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="BankAccountMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="BankAccountMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class BankAccountMethodType7 {
    public BankAccountMethodTypeName7 Name;
    
    public object CheckNumber;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="CashMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class CashMethod7 : CashMethodType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="CashMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="CashMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class CashMethodType7 {
    public CurrencyAmountOptType7 Amount;
    
    public string TerminalID;
    
    public string ReceiptID;
    
    public AgentUserID7 AgentUserID;
    
    public CashMethodTypeAddress7 Address;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  public class CashMethodTypeAddress7 {
    [XmlElementAttribute("PaymentAddress", typeof(PaymentAddress7))]
    [XmlElementAttribute("SimpleAddress", typeof(SimpleAddress7))]
    [XmlElementAttribute("StructuredAddress", typeof(StructuredAddress7))]
    public object Item;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="DirectBillMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class DirectBillMethod7 : DirectBillMethodType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="DirectBillMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="DirectBillMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class DirectBillMethodType7 {
    public string DirectBillID;
    
    public string CompanyName;
    
    public string ContactName;
    
    public DirectBillMethodTypeAddress7 Address;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  public class DirectBillMethodTypeAddress7 {
    [XmlElementAttribute("PaymentAddress", typeof(PaymentAddress7))]
    [XmlElementAttribute("SimpleAddress", typeof(SimpleAddress7))]
    [XmlElementAttribute("StructuredAddress", typeof(StructuredAddress7))]
    public object Item;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="MiscChargeMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class MiscChargeMethod7 : MiscChargeMethodType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="MiscChargeMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="MiscChargeMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class MiscChargeMethodType7 {
    public string TicketNumber;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="OtherMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class OtherMethod7 : OtherMethodType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="OtherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="OtherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class OtherMethodType7 {
    public Remarks7 Remarks;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="PaymentCardMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class PaymentCardMethod7 : PaymentCardMethodType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="PaymentCardMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="PaymentCardMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class PaymentCardMethodType7 {
    public string CardType;
    
    public string CardCode;
    
    public PaymentCardMethodTypeMaskedCardNumber7 MaskedCardNumber;
    
    public string TokenizedCardNumber;
    
    [XmlArrayItem("Contact", IsNullable=false)]
    public ContactsContact7[] Contacts;
    
    public PaymentCardMethodTypeCardHolderName7 CardHolderName;
    
    public PaymentCardMethodTypeCardIssuerName7 CardIssuerName;
    
    public PaymentCardMethodTypeCardholderAddress7 CardholderAddress;
    
    public PaymentCardMethodTypeEffectiveExpireDate7 EffectiveExpireDate;
    
    public string ApprovalType;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  public class PaymentCardMethodTypeCardholderAddress7 {
    [XmlElementAttribute("PaymentAddress", typeof(PaymentAddress7))]
    [XmlElementAttribute("SimpleAddress", typeof(SimpleAddress7))]
    [XmlElementAttribute("StructuredAddress", typeof(StructuredAddress7))]
    public object Item;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="RedemptionMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class RedemptionMethod7 : RedemptionMethodType8 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="RedemptionMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="RedemptionMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class RedemptionMethodType8 {
    [XmlArrayItem("CertificateNumber", IsNullable=false)]
    public RedemptionMethodTypeCertificateNumber7[] Certificates;
    
    public RedemptionMethodTypeMemberNumber7 MemberNumber;
    
    public long RedemptionQuantity;
    
    [XmlIgnoreAttribute()]
    public bool RedemptionQuantitySpecified;
    
    public string PromotionCode;
    
    [XmlElementAttribute("PromoVendorCode")]
    public string[] PromoVendorCode;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="VoucherMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class VoucherMethod7 : VoucherMethodType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="VoucherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="VoucherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class VoucherMethodType7 {
    public string Number;
    
    public VoucherMethodTypeEffectiveExpireDate7 EffectiveExpireDate;
    
    public CurrencyAmountOptType7 RemainingValue;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  public class VoucherMethodTypeEffectiveExpireDate7 {
    [XmlElementAttribute(DataType="date")]
    public System.DateTime Effective;
    
    [XmlIgnoreAttribute()]
    public bool EffectiveSpecified;
    
    [XmlElementAttribute(DataType="date")]
    public System.DateTime Expiration;
    
    [XmlIgnoreAttribute()]
    public bool ExpirationSpecified;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="CarrierFeeInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class CarrierFeeInfo8 : CarrierFeeInfoType8 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="CarrierFeeInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="CarrierFeeInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class CarrierFeeInfoType8 {
    public PaymentForm7 PaymentForm;
    
    [XmlArrayItem("Fee", IsNullable=false)]
    public CarrierFeeInfoTypeFee7[] CarrierFees;
    
    public CarrierFeeInfoTypeTaxes7 Taxes;
    
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="PaymentForm", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
  public class PaymentForm7 : AcceptedPaymentFormType7 {
  }

  [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(TypeName="AcceptedPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
  [XmlRootAttribute(ElementName="AcceptedPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
  public class AcceptedPaymentFormType7 {
    public string Type;
    
    public SimpleCurrencyPriceType7 Amount;
    
    public string Qualifier;
    
    public Voucher7 Voucher;
    
    public PaymentCard7 PaymentCard;
    
    public Other7 Other;
    
    public MiscChargeOrder7 MiscChargeOrder;
    
    public LoyaltyRedemption14 LoyaltyRedemption;
    
    public DirectBill7 DirectBill;
    
    public Cash7 Cash;
    
    public BankAccount7 BankAccount;
    
    public Associations7 Associations;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
  }
}
