#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public partial class MsgPartiesTypeRecipient {
        
        [System.Xml.Serialization.XmlElementAttribute("AgentUserRecipient", typeof(AgentUserRecipient))]
        [System.Xml.Serialization.XmlElementAttribute("AggregatorRecipient", typeof(AggregatorRecipient))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystemRecipient", typeof(EnabledSystemRecipient))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient))]
        [System.Xml.Serialization.XmlElementAttribute("ORA_Recipient", typeof(ORA_Recipient))]
        [System.Xml.Serialization.XmlElementAttribute("POA_Recipient", typeof(POA_Recipient))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartnerRecipient", typeof(RetailPartnerRecipient))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgencyRecipient", typeof(TravelAgencyRecipient))]
        public ActorObjectType Item;
    }
}

#pragma warning restore 1591
