using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TicketByTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("TicketByTimeLimitType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class TicketByTimeLimitType2
    {
        /// <remarks/>
        public TicketByTimeLimitTypeTicketBy2 TicketBy;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
