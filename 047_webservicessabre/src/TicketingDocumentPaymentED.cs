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
    [XmlType(TypeName = "TicketingDocument.Payment.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("TicketingDocument.Payment.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class TicketingDocumentPaymentED
    {
        public PaymentAmountBasic1 Base;
        public PaymentAmountBasic1 Tax;
        public PaymentAmountBasic1 Total;
        public string Remarks;
        public PaymentBankCardED Card;
        public PaymentCash1 Cash;
        public PaymentBankCheck1 Check;
        public PaymentGovernmentTravel1 GovernmentTravel;
        public PaymentInvoice1 Invoice;
        public PaymentMiscellaneous1 Miscellaneous;
        public PaymentOther1 Other;
        [XmlAttribute()]
        public string type;
        [XmlAttribute(DataType = "integer")]
        public string sequence;

        public TicketingDocumentPaymentED()
        {
        }
    }
}
