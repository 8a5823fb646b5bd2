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
    [XmlType(TypeName = "SeatMapMessageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("SeatMapMessageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class SeatMapMessageType2
    {
        /// <remarks/>
        [XmlElement("Images")]
        public SeatMapMessageTypeImages2[] Images;

        /// <remarks/>
        [XmlElement("Links")]
        public SeatMapMessageTypeLinks2[] Links;

        /// <remarks/>
        public Remarks2 Remarks;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
