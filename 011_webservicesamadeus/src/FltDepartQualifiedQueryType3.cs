using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "FltDepartQualifiedQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("FltDepartQualifiedQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class FltDepartQualifiedQueryType3
    {
        [XmlElement("LocationCode")]
        public FltDepartQualifiedQueryTypeLocationCode2[] LocationCode;

        [XmlElement(DataType = "date")]
        public System.DateTime Date;

        [XmlIgnore]
        public bool DateSpecified;

        public string Time;

        [XmlArrayItem("LeadDatePeriod", typeof(LeadDatePeriod2), IsNullable = false)]
        [XmlArrayItem("LeadTimePeriod", typeof(LeadTimePeriod2), IsNullable = false)]
        public object[] LeadPricing;

        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
