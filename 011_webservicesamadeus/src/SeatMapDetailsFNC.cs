using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="BankAccountMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("BankAccountMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class BankAccountMethodType8
    {
        public BankAccountMethodTypeName8 Name;

        public object CheckNumber;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="CashMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("CashMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class CashMethodType8
    {
        public CurrencyAmountOptType8 Amount;

        public string TerminalID;

        public string ReceiptID;

        public AgentUserID8 AgentUserID;

        public CashMethodTypeAddress8 Address;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [Serializable()]
    public class CashMethodTypeAddress8
    {
        [XmlElement("PaymentAddress", typeof(PaymentAddress8))]
        [XmlElement("SimpleAddress", typeof(SimpleAddress8))]
        [XmlElement("StructuredAddress", typeof(StructuredAddress8))]
        public object Item;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="DirectBillMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("DirectBillMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class DirectBillMethodType8
    {
        public string DirectBillID;

        public string CompanyName;

        public string ContactName;

        public DirectBillMethodTypeAddress8 Address;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [Serializable()]
    public class DirectBillMethodTypeAddress8
    {
        [XmlElement("PaymentAddress", typeof(PaymentAddress8))]
        [XmlElement("SimpleAddress", typeof(SimpleAddress8))]
        [XmlElement("StructuredAddress", typeof(StructuredAddress8))]
        public object Item;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="MiscChargeMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("MiscChargeMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class MiscChargeMethodType8
    {
        public string TicketNumber;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="OtherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("OtherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class OtherMethodType8
    {
        public Remarks8 Remarks;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="PaymentCardMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("PaymentCardMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class PaymentCardMethodType8
    {
        public string CardType;

        public string CardCode;

        public PaymentCardMethodTypeMaskedCardNumber8 MaskedCardNumber;

        public string TokenizedCardNumber;

        [XmlArrayItem("Contact", IsNullable=false)]
        public ContactsContact8[] Contacts;

        public PaymentCardMethodTypeCardHolderName8 CardHolderName;

        public PaymentCardMethodTypeCardIssuerName8 CardIssuerName;

        public PaymentCardMethodTypeCardholderAddress8 CardholderAddress;

        public PaymentCardMethodTypeEffectiveExpireDate8 EffectiveExpireDate;

        public string ApprovalType;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [Serializable()]
    public class PaymentCardMethodTypeCardholderAddress8
    {
        [XmlElement("PaymentAddress", typeof(PaymentAddress8))]
        [XmlElement("SimpleAddress", typeof(SimpleAddress8))]
        [XmlElement("StructuredAddress", typeof(StructuredAddress8))]
        public object Item;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="RedemptionMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("RedemptionMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class RedemptionMethodType9
    {
        [XmlArrayItem("CertificateNumber", IsNullable=false)]
        public RedemptionMethodTypeCertificateNumber8[] Certificates;

        public RedemptionMethodTypeMemberNumber8 MemberNumber;

        public long RedemptionQuantity;

        [XmlIgnore()]
        public bool RedemptionQuantitySpecified;

        public string PromotionCode;

        [XmlElement("PromoVendorCode")]
        public string[] PromoVendorCode;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="VoucherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("VoucherMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class VoucherMethodType8
    {
        public string Number;

        public VoucherMethodTypeEffectiveExpireDate8 EffectiveExpireDate;

        public CurrencyAmountOptType8 RemainingValue;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [Serializable()]
    public class VoucherMethodTypeEffectiveExpireDate8
    {
        [XmlElement(DataType="date")]
        public DateTime Effective;

        [XmlIgnore()]
        public bool EffectiveSpecified;

        [XmlElement(DataType="date")]
        public DateTime Expiration;

        [XmlIgnore()]
        public bool ExpirationSpecified;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="CarrierFeeInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("CarrierFeeInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class CarrierFeeInfoType9
    {
        public PaymentForm8 PaymentForm;

        [XmlArrayItem("Fee", IsNullable=false)]
        public CarrierFeeInfoTypeFee8[] CarrierFees;

        public CarrierFeeInfoTypeTaxes8 Taxes;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("PaymentForm", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [Serializable()]
    public class PaymentForm8 : webservices.amadeus.AcceptedPaymentFormType8
    {
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="AcceptedPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("AcceptedPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class AcceptedPaymentFormType8
    {
        public string Type;

        public SimpleCurrencyPriceType8 Amount;

        public string Qualifier;

        public Voucher8 Voucher;

        public PaymentCard8 PaymentCard;

        public Other8 Other;

        public MiscChargeOrder8 MiscChargeOrder;

        public LoyaltyRedemption16 LoyaltyRedemption;

        public DirectBill8 DirectBill;

        public Cash8 Cash;

        public BankAccount8 BankAccount;

        public Associations8 Associations;

        [XmlAttribute(DataType="token")]
        public string refs;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [Serializable()]
    public class CarrierFeeInfoTypeFee8
    {
        public string Type;

        [XmlElement("FeeAmount")]
        public CarrierFeeInfoTypeFeeFeeAmount8[] FeeAmount;

        public CarrierFeeInfoTypeFeeTaxes8 Taxes;

        public PaymentForm8 PaymentForm;

        public CarrierFeeInfoTypeFeeFareComponent8 FareComponent;

        public CarrierFeeInfoTypeFeeAirlineID8 AirlineID;

        public string FareClassCode;

        public string ReportingCode;
    }
}
