using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;


namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageOriginalTicket4
    {
        [XmlElement("Ticket")]
        public TicketImageOriginalTicketTicket4[] Ticket
        {
            get; set;
        }

        [XmlElement(DataType = "date")]
        public DateTime TktIssueDate
        {
            get; set;
        }

        public string IATA { get; set; }

        public string OriginalIssuePlace { get; set; }

        public FormOfPayment4 FormOfPayment { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageOriginalTicketTicket4
    {
        [XmlElement("CouponNumber")]
        public int[] CouponNumber
        {
            get; set;
        }

        [XmlAttribute]
        public string Number
        {
            get; set;
        }

        [XmlAttribute]
        public string TicketAmount
        {
            get; set;
        }
    }
    }
