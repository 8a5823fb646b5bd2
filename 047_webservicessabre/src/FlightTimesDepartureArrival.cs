using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FlightTimes.DepartureArrival", Namespace = "http://services.sabre.com/STL/v01")]
    [XmlRoot("FlightTimes.DepartureArrival", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public class FlightTimesDepartureArrival
    {
        public FlightTimesDepartureArrivalDeparture Departure;

        public FlightTimesDepartureArrivalArrival Arrival;
    }

}
