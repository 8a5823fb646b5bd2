using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
namespace webservices.amadeus {
using System.Xml.Serialization;
/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("AdvanceTicketing", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
public class AdvanceTicketing12 {

    /// <remarks/>
    public AdvanceTicketingAdvanceReservation12 AdvanceReservation;

    /// <remarks/>
    public AdvanceTicketingAdvanceDeparture12 AdvanceDeparture;
}
}
