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
    public class EMDImageEMDTotalFeeGroupFee12
    {
        [XmlElement(DataType = "integer")]
        public string Amount;

        public string Description;

        [XmlArrayItem("Text", IsNullable = false)]
        public string[] DescriptionDetails;

        [XmlAttribute()]
        public string ServiceCode;

        [XmlAttribute()]
        public string SubCode;

        [XmlAttribute()]
        public string Refundable;
    }
}
