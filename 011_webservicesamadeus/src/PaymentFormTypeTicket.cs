using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
public class PaymentFormTypeTicket
{
    [XmlElement("ConjunctionTicketNbr")]
    public PaymentFormTypeTicketConjunctionTicketNbr[] ConjunctionTicketNbr;

    [XmlAttribute]
    public string TicketNumber;

    [XmlAttribute]
    public string OriginalTicketNumber;

    [XmlAttribute]
    public string OriginalIssuePlace;

    [XmlAttribute(DataType = "date")]
    public DateTime OriginalIssueDate;

    [XmlIgnore()]
    public bool OriginalIssueDateSpecified;

    [XmlAttribute]
    public string OriginalIssueIATA;

    [XmlAttribute]
    public string OriginalPaymentForm;

    [XmlAttribute]
    public PaymentFormTypeMiscChargeOrderCheckInhibitorType CheckInhibitorType;

    [XmlIgnore()]
    public bool CheckInhibitorTypeSpecified;

    [XmlAttribute]
    public string[] CouponRPHs;

    [XmlAttribute]
    public PaymentFormTypeTicketReroutingType ReroutingType;

    [XmlIgnore()]
    public bool ReroutingTypeSpecified;

    [XmlAttribute]
    public string ReasonForReroute;
}
