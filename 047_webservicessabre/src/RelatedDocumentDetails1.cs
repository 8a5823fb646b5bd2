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
    [XmlType(TypeName = "RelatedDocument.Details", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("RelatedDocument.Details", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class RelatedDocumentDetails1
    {
        public string Number;
        public string Payment;
        public string CheckDigit;
        public string Coupon;
        [XmlElement(DataType = "date")]
        public System.DateTime IssueDate;
        [XmlIgnore()]
        public bool IssueDateSpecified;
        [XmlElement(DataType = "time")]
        public System.DateTime IssueTime;
        [XmlIgnore()]
        public bool IssueTimeSpecified;
        public string IssueCity;
        public string IataNumber;
        public AmountsRelatedDocument1 Amounts;
        public string Remark;
        public string TransactionId;
        public DynamicCurrencyConversion1 DynamicCurrencyConversion;
        [XmlElement("OriginalPayment")]
        public TicketingDocumentPaymentED[] OriginalPayment;
        [XmlAttribute(DataType = "integer")]
        public string sequence;
        [XmlAttribute()]
        public bool notInVcr;
        [XmlIgnore()]
        public bool notInVcrSpecified;
        [XmlAttribute()]
        public bool paymentConfirmation;
        [XmlIgnore()]
        public bool paymentConfirmationSpecified;

        public RelatedDocumentDetails1()
        {
        }
    }
}
