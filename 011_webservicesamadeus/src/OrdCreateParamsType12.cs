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
    [XmlType(TypeName = "OrdCreateParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("OrdCreateParamsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class OrdCreateParamsType12
    {
        public Alerts12 Alerts;
        [XmlArrayItem("Notice", IsNullable = false)]
        public NoticesNotice12[] Notices;
        [XmlAttribute(DataType = "token")]
        public string references;
    }
}
