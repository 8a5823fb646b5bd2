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
    [XmlType(Namespace = "http://services.sabre.com/STL/v01")]
    [XmlRoot(Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public class FlightTimes
    {
        public FlightTimesDepartureArrival Original;

        public FlightTimesScheduled Published;

        public FlightTimesScheduled PreviousPublished;

        public FlightTimesScheduled Scheduled;

        public FlightTimesOperational Estimated;

        public FlightTimesOperational Actual;
    }

}
