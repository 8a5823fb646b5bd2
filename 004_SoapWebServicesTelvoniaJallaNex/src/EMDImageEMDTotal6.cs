using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class EMDImageEMDTotal6
    {
        public CurrencyCode83 CurrencyCode;

        public EMDImageEMDTotalBaseTotal6 BaseTotal;

        public EMDImageEMDTotalTaxTotal6 TaxTotal;

        public EMDImageEMDTotalCommission6 Commission;

        public EMDImageEMDTotalFeeGroup6 FeeGroup;

        public string FeeCalculation;

        [XmlAttribute(DataType = "integer")]
        public string Total;
    }
}
