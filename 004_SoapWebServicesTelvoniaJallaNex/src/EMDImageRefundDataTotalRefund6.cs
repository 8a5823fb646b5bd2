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
    public class EMDImageRefundDataTotalRefund6
    {
        public EMDImageRefundDataTotalRefundBaseFare6 BaseFare;

        public EMDImageRefundDataTotalRefundTaxes6 Taxes;

        [XmlAttribute(DataType = "integer")]
        public string Amount;

        [XmlAttribute(DataType = "integer")]
        public string Refund;
    }
}
