using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

#pragma warning disable CS8618
namespace webservices.amadeus;

[Serializable()]
[DesignerCategory("code")]
[DebuggerStepThrough()]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class MsgPartiesTypeRecipient13
{
    [XmlElement("AgentUserRecipient", typeof(AgentUserRecipient13))]
    [XmlElement("AggregatorRecipient", typeof(AggregatorRecipient13))]
    [XmlElement("EnabledSystemRecipient", typeof(EnabledSystemRecipient13))]
    [XmlElement("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient13))]
    [XmlElement("ORA_Recipient", typeof(ORA_Recipient13))]
    [XmlElement("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient13))]
    [XmlElement("POA_Recipient", typeof(POA_Recipient13))]
    [XmlElement("RetailPartnerRecipient", typeof(RetailPartnerRecipient13))]
    [XmlElement("TravelAgencyRecipient", typeof(TravelAgencyRecipient13))]
    public ActorObjectType13? Item;
}
