using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AcceptedPaymentFormType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("AcceptedPaymentFormType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class AcceptedPaymentFormType18
{

    private string typeField;

    private SimpleCurrencyPriceType18 amountField;

    private string qualifierField;

    private Voucher18 voucherField;

    private PaymentCard18 paymentCardField;

    private Other18 otherField;

    private MiscChargeOrder18 miscChargeOrderField;

    private LoyaltyRedemption36 loyaltyRedemptionField;

    private DirectBill18 directBillField;

    private Cash18 cashField;

    private BankAccount18 bankAccountField;

    private Associations18 associationsField;

    private string refsField;

    public string Type
    {
        get => typeField;
        set => typeField = value;
    }

    public SimpleCurrencyPriceType18 Amount
    {
        get => amountField;
        set => amountField = value;
    }

    public string Qualifier
    {
        get => qualifierField;
        set => qualifierField = value;
    }

    public Voucher18 Voucher
    {
        get => voucherField;
        set => voucherField = value;
    }

    public PaymentCard18 PaymentCard
    {
        get => paymentCardField;
        set => paymentCardField = value;
    }

    public Other18 Other
    {
        get => otherField;
        set => otherField = value;
    }

    public MiscChargeOrder18 MiscChargeOrder
    {
        get => miscChargeOrderField;
        set => miscChargeOrderField = value;
    }

    public LoyaltyRedemption36 LoyaltyRedemption
    {
        get => loyaltyRedemptionField;
        set => loyaltyRedemptionField = value;
    }

    public DirectBill18 DirectBill
    {
        get => directBillField;
        set => directBillField = value;
    }

    public Cash18 Cash
    {
        get => cashField;
        set => cashField = value;
    }

    public BankAccount18 BankAccount
    {
        get => bankAccountField;
        set => bankAccountField = value;
    }

    public Associations18 Associations
    {
        get => associationsField;
        set => associationsField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get => refsField;
        set => refsField = value;
    }
}
