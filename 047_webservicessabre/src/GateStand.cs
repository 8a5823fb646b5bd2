using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    [XmlType(Namespace = "http://services.sabre.com/STL/v01")]
    public class GateStand
    {
        public GateStandGate Gate;
        public GateStandParkingStand ParkingStand;
        public GateStandTerminal Terminal;
    }
}
