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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class TicketingRequestType
{

    public string TicketType;

    public string ValidatingCarrier;

    public string ActionCode;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string NumberInParty;

    public string BoardPoint;

    public string OffPoint;

    public string ClassOfService;

    public System.DateTime DateOfTravel;

    [XmlIgnore]
    public bool DateOfTravelSpecified;

    public string TicketNumber;

    public string CouponNumber;

    public string PassengerName;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    public TicketingRequestType()
    {
    }
}
