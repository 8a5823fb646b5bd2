using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class OrderPaymentFormTypeMethod1
    {
        private object itemField;

        [XmlElement("BankAccount", typeof(BankAccount1))]
        [XmlElement("Cash", typeof(Cash1))]
        [XmlElement("Check", typeof(Check1))]
        [XmlElement("DirectBill", typeof(DirectBill1))]
        [XmlElement("LoyaltyRedemption", typeof(LoyaltyRedemption2))]
        [XmlElement("MiscChargeOrder", typeof(MiscChargeOrder1))]
        [XmlElement("Other", typeof(Other1))]
        [XmlElement("PaymentCard", typeof(PaymentCard1))]
        [XmlElement("Voucher", typeof(Voucher1))]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
            }
        }
    }
}
