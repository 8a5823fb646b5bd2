using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "LeadDatePeriodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("LeadDatePeriodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class LeadDatePeriodType2
    {
        [XmlAttribute(DataType = "duration")]
        public string Before;

        [XmlAttribute(DataType = "duration")]
        public string After;

        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
