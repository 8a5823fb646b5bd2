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
    public class EMDImageRefundDataPenaltyPenaltyCommission6
    {
        [XmlAttribute()]
        public EMDImageRefundDataPenaltyPenaltyCommissionType6 Type;

        [XmlText()]
        public string Value;
    }
}
