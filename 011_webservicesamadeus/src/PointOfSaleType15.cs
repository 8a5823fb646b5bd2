using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml;


namespace webservices.amadeus {

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="PointOfSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot(ElementName="PointOfSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PointOfSaleType15 {
        
        public PointOfSaleTypeLocation11 Location;
        
        public PointOfSaleTypeRequestTime11 RequestTime;
        
        public PointOfSaleTypeTouchPoint11 TouchPoint;
        
        [XmlAttribute(AttributeName="id", DataType="token")]
        public string id;
        
        [XmlAttribute(DataType="token")]
        public string refs;
        
        [XmlAttribute()]
        public string AgentDutyCode;
    }
}
