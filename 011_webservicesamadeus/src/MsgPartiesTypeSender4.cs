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
    public partial class MsgPartiesTypeSender4
    {
        
        [XmlElementAttribute("AgentUserSender", typeof(AgentUserSender4))]
        [XmlElementAttribute("AggregatorSender", typeof(AggregatorSender4))]
        [XmlElementAttribute("CorporateSender", typeof(CorporateSender4))]
        [XmlElementAttribute("EnabledSystemSender", typeof(EnabledSystemSender4))]
        [XmlElementAttribute("MarketingCarrierSender", typeof(MarketingCarrierSender4))]
        [XmlElementAttribute("ORA_Sender", typeof(ORA_Sender4))]
        [XmlElementAttribute("OperatingCarrierSender", typeof(OperatingCarrierSender4))]
        [XmlElementAttribute("POA_Sender", typeof(POA_Sender4))]
        [XmlElementAttribute("RetailPartnerSender", typeof(RetailPartnerSender4))]
        [XmlElementAttribute("TravelAgencySender", typeof(TravelAgencySender4))]
        public object Item;
    }
}
