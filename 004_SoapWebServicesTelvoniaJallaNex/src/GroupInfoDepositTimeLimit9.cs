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
    public class GroupInfoDepositTimeLimit9
    {
        [XmlElement(DataType = "date")]
        public DateTime Date;

        [XmlElement("Amount", typeof(Amount6))]
        [XmlElement("CurrencyCode", typeof(CurrencyCode83))]
        [XmlElement("Percentage", typeof(string))]
        public object[] Items;
    }
}
