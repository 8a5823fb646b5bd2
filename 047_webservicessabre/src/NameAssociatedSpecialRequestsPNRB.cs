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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "NameAssociatedSpecialRequests.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("NameAssociatedSpecialRequests.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class NameAssociatedSpecialRequestsPNRB
{

    [System.Xml.Serialization.XmlElementAttribute("GenericSpecialRequest")]
    public GenericSpecialRequestPNRB[] GenericSpecialRequest;

    [System.Xml.Serialization.XmlElementAttribute("ChildRequest")]
    public ChildRequestPNRB[] ChildRequest;

    [System.Xml.Serialization.XmlElementAttribute("APISRequest")]
    public APISRequestPNRB[] APISRequest;

    [System.Xml.Serialization.XmlElementAttribute("EmergencyContactRequest")]
    public EmergencyContactRequestPNRB[] EmergencyContactRequest;

    [System.Xml.Serialization.XmlElementAttribute("SpecialMealRequest")]
    public SpecialMealRequestPNRB[] SpecialMealRequest;

    [System.Xml.Serialization.XmlElementAttribute("PassportInfoMessage")]
    public PassportInfoMessagePNRB[] PassportInfoMessage;

    [System.Xml.Serialization.XmlElementAttribute("SeatRequest")]
    public SeatRequestPNRB[] SeatRequest;

    [System.Xml.Serialization.XmlElementAttribute("UnaccompaniedMinorMessage")]
    public UnaccompaniedMinorMessagePNRB[] UnaccompaniedMinorMessage;

    [System.Xml.Serialization.XmlElementAttribute("WheelchairRequest")]
    public WheelchairRequestPNRB[] WheelchairRequest;

    [System.Xml.Serialization.XmlElementAttribute("TicketingRequest")]
    public TicketingRequestType[] TicketingRequest;

    public NameAssociatedSpecialRequestsPNRB()
    {
    }
}
