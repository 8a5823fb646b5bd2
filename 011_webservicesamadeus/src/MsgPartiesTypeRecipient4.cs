using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", AnonymousType=true)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class MsgPartiesTypeRecipient4
    {
        
        [XmlElementAttribute("AgentUserRecipient", typeof(AgentUserRecipient4))]
        [XmlElementAttribute("AggregatorRecipient", typeof(AggregatorRecipient4))]
        [XmlElementAttribute("EnabledSystemRecipient", typeof(EnabledSystemRecipient4))]
        [XmlElementAttribute("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient4))]
        [XmlElementAttribute("ORA_Recipient", typeof(ORA_Recipient4))]
        [XmlElementAttribute("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient4))]
        [XmlElementAttribute("POA_Recipient", typeof(POA_Recipient4))]
        [XmlElementAttribute("RetailPartnerRecipient", typeof(RetailPartnerRecipient4))]
        [XmlElementAttribute("TravelAgencyRecipient", typeof(TravelAgencyRecipient4))]
        public ActorObjectType4 Item;
    }
}
