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
    public class TicketImageInExchangeFor8
    {
        [XmlElement("TicketNumber")]
        public TicketImageInExchangeForTicketNumber4[] TicketNumber
        {
            get; set;
        }

        [XmlArrayItem("DocumentDetails", IsNullable = false)]
        public TicketImageInExchangeForDocumentDetails4[] ExchangeDocuments
        {
            get; set;
        }

        public TicketImageInExchangeForChangeFee4 ChangeFee { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageInExchangeForTicketNumber4
    {
        [XmlAttribute(DataType = "integer")]
        public string TicketAmount
        {
            get; set;
        }

        [XmlAttribute(DataType = "date")]
        public DateTime TicketDate
        {
            get; set;
        }

        [XmlIgnore]
        public bool TicketDateSpecified
        {
            get; set;
        }

        [XmlAttribute(DataType = "time")]
        public DateTime TicketTime
        {
            get; set;
        }

        [XmlIgnore]
        public bool TicketTimeSpecified
        {
            get; set;
        }

        [XmlAttribute(DataType = "integer")]
        public string ReIssueSeqNbr
        {
            get; set;
        }

        [XmlText]
        public string Value
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageInExchangeForDocumentDetails4
    {
        public TicketImageInExchangeForDocumentDetailsCreditAmount4 CreditAmount { get; set; }

        public string DocNumber { get; set; }

        public string DocIssuePlace { get; set; }

        [XmlElement(DataType = "date")]
        public DateTime DocIssueDate
        {
            get; set;
        }

        [XmlIgnore]
        public bool DocIssueDateSpecified
        {
            get; set;
        }

        public CertificateNumber4 CertificateNumber { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageInExchangeForDocumentDetailsCreditAmount4
    {
        public CurrencyCode25 CurrencyCode { get; set; }

        [XmlElement(DataType = "integer")]
        public string DocAmount
        {
            get; set;
        }

        [XmlElement(DataType = "integer")]
        public string DocAmountUsed
        {
            get; set;
        }
    }
}
