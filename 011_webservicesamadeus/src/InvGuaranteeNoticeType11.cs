using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(TypeName = "InvGuaranteeNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("InvGuaranteeNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class InvGuaranteeNoticeType11
    {

        [XmlElement("Query", typeof(InvGuaranteeNoticeTypeQuery11))]
        [XmlElement("Results", typeof(InvGuaranteeNoticeTypeResults11))]
        public object Item;

        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
