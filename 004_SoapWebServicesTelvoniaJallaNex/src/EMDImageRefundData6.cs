using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class EMDImageRefundData6
    {
        public EMDImageRefundDataCurrencyCode6 CurrencyCode;

        public EMDImageRefundDataPenalty6 Penalty;

        public EMDImageRefundDataTotalRefund6 TotalRefund;

        public EMDImageRefundDataTotalCredit6 TotalCredit;

        public string RefundAuthNumber;

        public WaiverCode9 WaiverCode;

        [XmlElement(DataType = "date")]
        public DateTime RefundDate;
    }
}
