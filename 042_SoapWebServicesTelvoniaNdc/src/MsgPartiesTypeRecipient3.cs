using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    public class MsgPartiesTypeRecipient3
    {

        private ActorObjectType4 itemField;

        [XmlElementAttribute("AgentUserRecipient", typeof(AgentUserRecipient3))]
        [XmlElementAttribute("AggregatorRecipient", typeof(AggregatorRecipient3))]
        [XmlElementAttribute("EnabledSystemRecipient", typeof(EnabledSystemRecipient3))]
        [XmlElementAttribute("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient3))]
        [XmlElementAttribute("ORA_Recipient", typeof(ORA_Recipient3))]
        [XmlElementAttribute("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient3))]
        [XmlElementAttribute("POA_Recipient", typeof(POA_Recipient3))]
        [XmlElementAttribute("RetailPartnerRecipient", typeof(RetailPartnerRecipient3))]
        [XmlElementAttribute("TravelAgencyRecipient", typeof(TravelAgencyRecipient3))]
        public ActorObjectType4 Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
