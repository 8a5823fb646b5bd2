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
    [XmlRoot("GroupInfo", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = false)]
    public class GroupInfo9
    {
        public object GroupName;

        public object GroupApproval;

        [XmlElement("GroupFareDetails")]
        public GroupInfoGroupFareDetails9[] GroupFareDetails;

        [XmlElement(DataType = "integer")]
        public string GroupSize;

        public GroupInfoNameTimeLimit9 NameTimeLimit;

        public GroupInfoDepositTimeLimit9 DepositTimeLimit;

        [XmlElement(DataType = "integer")]
        public string OriginalGroupSize;
    }
}
