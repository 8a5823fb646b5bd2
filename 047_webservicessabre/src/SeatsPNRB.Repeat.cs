using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.sabre;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "Seats.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("Seats.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class SeatsPNRB
{

    [System.Xml.Serialization.XmlArrayItemAttribute("PreReservedSeat", IsNullable = false)]
    public PreReservedSeatPNRB[] PreReservedSeats;

    [System.Xml.Serialization.XmlArrayItemAttribute("SeatRequest", IsNullable = false)]
    public SeatRequestPNRB[] SeatSpecialRequests;

    public SeatsPNRB()
    {
    }
}
