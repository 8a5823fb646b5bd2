using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AcceptedPaymentFormType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRoot("AcceptedPaymentFormType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class AcceptedPaymentFormType5
{
    private string typeField;

    private SimpleCurrencyPriceType5 amountField;

    private string qualifierField;

    private Voucher5 voucherField;

    private PaymentCard5 paymentCardField;

    private Other5 otherField;

    private MiscChargeOrder5 miscChargeOrderField;

    private LoyaltyRedemption10 loyaltyRedemptionField;

    private DirectBill5 directBillField;

    private Cash5 cashField;

    private BankAccount5 bankAccountField;

    private Associations5 associationsField;

    private string refsField;

    public string Type
    {
        get
        {
            return typeField;
        }
        set
        {
            typeField = value;
        }
    }

    public SimpleCurrencyPriceType5 Amount
    {
        get
        {
            return amountField;
        }
        set
        {
            amountField = value;
        }
    }

    public string Qualifier
    {
        get
        {
            return qualifierField;
        }
        set
        {
            qualifierField = value;
        }
    }

    public Voucher5 Voucher
    {
        get
        {
            return voucherField;
        }
        set
        {
            voucherField = value;
        }
    }

    public PaymentCard5 PaymentCard
    {
        get
        {
            return paymentCardField;
        }
        set
        {
            paymentCardField = value;
        }
    }

    public Other5 Other
    {
        get
        {
            return otherField;
        }
        set
        {
            otherField = value;
        }
    }

    public MiscChargeOrder5 MiscChargeOrder
    {
        get
        {
            return miscChargeOrderField;
        }
        set
        {
            miscChargeOrderField = value;
        }
    }

    public LoyaltyRedemption10 LoyaltyRedemption
    {
        get
        {
            return loyaltyRedemptionField;
        }
        set
        {
            loyaltyRedemptionField = value;
        }
    }

    public DirectBill5 DirectBill
    {
        get
        {
            return directBillField;
        }
        set
        {
            directBillField = value;
        }
    }

    public Cash5 Cash
    {
        get
        {
            return cashField;
        }
        set
        {
            cashField = value;
        }
    }

    public BankAccount5 BankAccount
    {
        get
        {
            return bankAccountField;
        }
        set
        {
            bankAccountField = value;
        }
    }

    public Associations5 Associations
    {
        get
        {
            return associationsField;
        }
        set
        {
            associationsField = value;
        }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }
}
