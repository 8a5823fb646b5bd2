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
    public class TicketImageRefundData4
    {
        public TicketImageRefundDataCurrencyCode4 CurrencyCode { get; set; }

        public TicketImageRefundDataFeesAndPenalties4 FeesAndPenalties { get; set; }

        public TicketImageRefundDataTotalRefund4 TotalRefund { get; set; }

        public TicketImageRefundDataTotalCredit4 TotalCredit { get; set; }

        [XmlElement("CreditCard")]
        public TicketImageRefundDataCreditCard4[] CreditCard
        {
            get; set;
        }

        [XmlElement("Other")]
        public TicketImageRefundDataOther4[] Other
        {
            get; set;
        }

        [XmlElement(DataType = "date")]
        public DateTime RefundDate
        {
            get; set;
        }

        [XmlAttribute]
        public string DISI
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageRefundDataCurrencyCode4
    {
        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string NumberOfDecimals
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
    public class TicketImageRefundDataFeesAndPenalties4
    {
        [XmlElement("Tax")]
        public TaxType4[] Tax { get; set; }

        public TicketImageRefundDataFeesAndPenaltiesCancellationCommission4 CancellationCommission { get; set; }

        public TicketImageRefundDataFeesAndPenaltiesCancellationPenalty4 CancellationPenalty { get; set; }

        public TicketImageRefundDataFeesAndPenaltiesFormOfPayment4 FormOfPayment { get; set; }

        [XmlElement(DataType = "nonNegativeInteger")]
        public string CommFee
        {
            get; set;
        }

        [XmlAttribute(DataType = "integer")]
        public string Amount
        {
            get; set;
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/EMDVoidRS", AnonymousType = true)]
    [DebuggerStepThrough]
    public class TicketImageRefundDataFeesAndPenaltiesCancellationCommission4
    {
        [XmlAttribute]
        public TicketImageRefundDataFeesAndPenaltiesCancellationCommissionType4 Type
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
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPayment4
    {
        [XmlElement("CreditCard", typeof(TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCard4))]
        [XmlElement("Other", typeof(string))]
        public object Item
        {
            get; set;
        }
    }
}
