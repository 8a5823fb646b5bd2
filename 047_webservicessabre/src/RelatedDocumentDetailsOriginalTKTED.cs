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
    [XmlType(TypeName = "RelatedDocument.Details.Original.TKT.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("RelatedDocument.Details.Original.TKT.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class RelatedDocumentDetailsOriginalTKTED
    {
        public string Number;
        public string Payment;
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
        [XmlElement("OriginalPayment")]
        public TicketingDocumentPaymentED[] OriginalPayment;
        [XmlAttribute(DataType = "integer")]
        public string sequence;
        [XmlAttribute()]
        public string type;

        public RelatedDocumentDetailsOriginalTKTED()
        {
        }
    }
}
