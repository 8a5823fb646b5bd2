using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName="BookingReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRoot("BookingReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    [DesignerCategory("code")]
    public class BookingReferenceType3
    {
        public string Type;
        public string ID;
        [XmlElement("AirlineID", typeof(BookingReferenceTypeAirlineID3))]
        [XmlElement("OtherID", typeof(BookingReferenceTypeOtherID3))]
        public object Item;
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
