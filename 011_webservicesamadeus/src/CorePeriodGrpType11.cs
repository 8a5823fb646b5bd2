using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;


namespace webservices.amadeus {
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="CorePeriodGrpType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot(ElementName="CorePeriodGrpType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class CorePeriodGrpType11 {
        
        public DatePeriodType11 Date;
        
        public DateTimePeriodType13 DateTime;
        
        public CorePeriodGrpTypeTimeStamp11 TimeStamp;
    }
}
