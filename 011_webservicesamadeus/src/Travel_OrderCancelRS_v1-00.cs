using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;

namespace webservices.amadeus;

[System.Xml.Serialization.XmlRootAttribute("OtherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("OtherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class OtherMethodType3 {
    
    public Remarks3 Remarks;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Xml.Serialization.XmlRootAttribute("PaymentCardMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class PaymentCardMethod3 : PaymentCardMethodType3 {
}

[System.Xml.Serialization.XmlRootAttribute("PaymentCardMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("PaymentCardMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class PaymentCardMethodType3 {
    
    public string CardType;
    
    public string CardCode;
    
    public PaymentCardMethodTypeMaskedCardNumber3 MaskedCardNumber;
    
    public string TokenizedCardNumber;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
    public ContactsContact3[] Contacts;
    
    public PaymentCardMethodTypeCardHolderName3 CardHolderName;
    
    public PaymentCardMethodTypeCardIssuerName3 CardIssuerName;
    
    public PaymentCardMethodTypeCardholderAddress3 CardholderAddress;
    
    public PaymentCardMethodTypeEffectiveExpireDate3 EffectiveExpireDate;
    
    public string ApprovalType;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class PaymentCardMethodTypeCardholderAddress3 {
    
    [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress3))]
    [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress3))]
    [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress3))]
    public object Item;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Xml.Serialization.XmlRootAttribute("RedemptionMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class RedemptionMethod3 : RedemptionMethodType4 {
}

[System.Xml.Serialization.XmlRootAttribute("RedemptionMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("RedemptionMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class RedemptionMethodType4 {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CertificateNumber", IsNullable=false)]
    public RedemptionMethodTypeCertificateNumber3[] Certificates;
    
    public RedemptionMethodTypeMemberNumber3 MemberNumber;
    
    public long RedemptionQuantity;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RedemptionQuantitySpecified;
    
    public string PromotionCode;
    
    [System.Xml.Serialization.XmlElementAttribute("PromoVendorCode")]
    public string[] PromoVendorCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Xml.Serialization.XmlRootAttribute("VoucherMethod", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class VoucherMethod3 : VoucherMethodType3 {
}

[System.Xml.Serialization.XmlRootAttribute("VoucherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("VoucherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class VoucherMethodType3 {
    
    public string Number;
    
    public VoucherMethodTypeEffectiveExpireDate3 EffectiveExpireDate;
    
    public CurrencyAmountOptType3 RemainingValue;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class VoucherMethodTypeEffectiveExpireDate3 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Effective;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Expiration;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpirationSpecified;
}

[System.Xml.Serialization.XmlRootAttribute("CarrierFeeInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("CarrierFeeInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CarrierFeeInfoType4 {
    
    public PaymentForm3 PaymentForm;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
    public CarrierFeeInfoTypeFee3[] CarrierFees;
    
    public CarrierFeeInfoTypeTaxes3 Taxes;
}

[System.Xml.Serialization.XmlRootAttribute("PaymentForm", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class PaymentForm3 : AcceptedPaymentFormType3 {
}

[System.Xml.Serialization.XmlRootAttribute("AcceptedPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("AcceptedPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AcceptedPaymentFormType3 {
    
    public string Type;
    
    public SimpleCurrencyPriceType3 Amount;
    
    public string Qualifier;
    
    public Voucher3 Voucher;
    
    public PaymentCard3 PaymentCard;
    
    public Other3 Other;
    
    public MiscChargeOrder3 MiscChargeOrder;
    
    public LoyaltyRedemption6 LoyaltyRedemption;
    
    public DirectBill3 DirectBill;
    
    public Cash3 Cash;
    
    public BankAccount3 BankAccount;
    
    public Associations3 Associations;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CarrierFeeInfoTypeFee3 {
    
    public string Type;
    
    [System.Xml.Serialization.XmlElementAttribute("FeeAmount")]
    public CarrierFeeInfoTypeFeeFeeAmount3[] FeeAmount;
    
    public CarrierFeeInfoTypeFeeTaxes3 Taxes;
    
    public PaymentForm3 PaymentForm;
    
    public CarrierFeeInfoTypeFeeFareComponent3 FareComponent;
    
    public CarrierFeeInfoTypeFeeAirlineID3 AirlineID;
    
    public string FareClassCode;
    
    public string ReportingCode;
}

[System.Xml.Serialization.XmlRootAttribute("AdditionalReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("AdditionalReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AdditionalReferenceType3 {
    
    public string Type;
    
    public string ID;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.Xml.Serialization.XmlRootAttribute("CouponAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("CouponAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CouponAgentType3 {
    
    public string Type;
    
    public CouponAgentTypeID3 ID;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CouponAgentTypeID3 {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string ObjectMetaReferences;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.Xml.Serialization.XmlRootAttribute("CheckedInAirlineInfo", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CheckedInAirlineInfo3 : CouponSoldAirlineType3 {
}

[System.Xml.Serialization.XmlRootAttribute("CouponSoldAirlineType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("CouponSoldAirlineType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CouponSoldAirlineType3 {
    
    public CouponSoldAirlineTypeDepartureDateTime3 DepartureDateTime;
    
    public CouponSoldAirlineTypeArrivalDateTime3 ArrivalDateTime;
    
    public CouponSoldAirlineTypeStops3 Stops;
    
    public string InfoSource;
    
    public string TourOperatorFlightID;
    
    public Departure3 Departure;
    
    public Arrival3 Arrival;
    
    public CouponSoldAirlineTypeOperatingCarrier3 OperatingCarrier;
    
    public MarketingCarrierFlightType3 MarketingCarrier;
    
    [System.Xml.Serialization.XmlElementAttribute("Equipment")]
    public Equipment3[] Equipment;
    
    public string Status;
    
    public string SeatNumber;
    
    public AddlBaggageInfoType3 TicketedBaggageAllowance;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string ObjectKey;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MetadataToken;
}

[System.Xml.Serialization.XmlRootAttribute("AddlBaggageInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
[System.Xml.Serialization.XmlTypeAttribute("AddlBaggageInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AddlBaggageInfoType3 {
    
    [System.Xml.Serialization.XmlElementAttribute("AllowableBag")]
    public AddlBaggageInfoTypeAllowableBag3[] AllowableBag;
    
    [System.Xml.Serialization.XmlElementAttribute("BagCharge")]
    public AddlBaggageInfoTypeBagCharge3[] BagCharge;
    
    [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowableBag")]
    public AddlBaggageInfoTypeCarryOnAllowableBag3[] CarryOnAllowableBag;
    
    [System.Xml.Serialization.XmlElementAttribute("CarryOnChargeableBag")]
    public AddlBaggageInfoTypeCarryOnChargeableBag3[] CarryOnChargeableBag;
    
    public AddlBaggageInfoTypeCarryOnFree3 CarryOnFree;
    
    public AddlBaggageInfoTypeCheckedFree3 CheckedFree;
    
    [System.Xml.Serialization.XmlElementAttribute("CheckedChargeableBag")]
    public AddlBaggageInfoTypeCheckedChargeableBag3[] CheckedChargeableBag;
  
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MaxFreeBagDim;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AddlBaggageInfoTypeBagCharge3 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Amount;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CurrencyCode;
}
