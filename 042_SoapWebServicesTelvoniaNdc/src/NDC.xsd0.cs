using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType24))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType14))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ActorObjectType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class ActorObjectType14
    {

        private string metadataField;

        private string refsField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
