using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class MsgPartiesTypeSender4
    {
        private object itemField;

        [XmlElementAttribute("AgentUserSender", typeof(AgentUserSender3))]
        [XmlElementAttribute("AggregatorSender", typeof(AggregatorSender3))]
        [XmlElementAttribute("CorporateSender", typeof(CorporateSender3))]
        [XmlElementAttribute("EnabledSystemSender", typeof(EnabledSystemSender3))]
        [XmlElementAttribute("MarketingCarrierSender", typeof(MarketingCarrierSender3))]
        [XmlElementAttribute("ORA_Sender", typeof(ORA_Sender3))]
        [XmlElementAttribute("OperatingCarrierSender", typeof(OperatingCarrierSender3))]
        [XmlElementAttribute("POA_Sender", typeof(POA_Sender3))]
        [XmlElementAttribute("RetailPartnerSender", typeof(RetailPartnerSender3))]
        [XmlElementAttribute("TravelAgencySender", typeof(TravelAgencySender3))]
        public object Item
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
