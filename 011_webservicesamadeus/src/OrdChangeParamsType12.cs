using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OrdChangeParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("OrdChangeParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class OrdChangeParamsType12
    {
        public Alerts12 Alerts;
        [XmlArrayItem("Notice", IsNullable = false)]
        public NoticesNotice12[] Notices;
        public string Reason;
        public OrdChangeParamsTypeRefundFOP_Preference12 RefundFOP_Preference;
        [XmlAttribute(DataType = "token")]
        public string References;
    }
}
