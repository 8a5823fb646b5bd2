using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "Payment.BankCard.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("Payment.BankCard.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class PaymentBankCardED
    {
        public string MaskedCardNumber;
        public string ExpireDate;
        public CodeApproval1 ApprovalCode;
        public string ExtendedPayment;
        public string Details;
        public AmountBasic1 Authorized;
        public string AddressVerification;
        public string TransactionId;
        [XmlAttribute()]
        public string cardType;

        public PaymentBankCardED()
        {
        }
    }
}
