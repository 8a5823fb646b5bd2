using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PaxGroupType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("PaxGroupType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    public class PaxGroupType10
    {
        [XmlElement(DataType = "token")]
        public string GroupID;

        [XmlElement(DataType = "token")]
        public string Name;

        public decimal IntendedPaxQty;

        [XmlIgnore()]
        public bool IntendedPaxQtySpecified;

        [XmlElement("ContactInfo")]
        public ContactInfoType12[] ContactInfo;
    }
}
