using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ActorObjectType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(PartnerCoreRepType11))]
    [System.Xml.Serialization.XmlInclude(typeof(FulfillmentPartnerType21))]
    [System.Xml.Serialization.XmlInclude(typeof(IntermediaryCoreRepType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSystemType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(EnabledSysSenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AggregatorSenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(SellerCoreRepType11))]
    [System.Xml.Serialization.XmlInclude(typeof(AgencyCoreRepType20))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyType10))]
    [System.Xml.Serialization.XmlInclude(typeof(TrvlAgencyMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencySenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserSenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(SupplierCoreRepType21))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailerType10))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailerMsgPartyCoreType10))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierSenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(AirlineCoreRepType11))]
    [System.Xml.Serialization.XmlInclude(typeof(AirlineMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlInclude(typeof(POA_AirlineParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(OperatingCarrierParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(ORA_AirlineParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierParticipantType10))]
    [System.Xml.Serialization.XmlInclude(typeof(POA_AirlineRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(ORA_AirlineRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(OperatingCarrierRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierRecipientType10))]
    [System.Xml.Serialization.XmlInclude(typeof(POA_AirlineSenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(ORA_AirlineSenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(OperatingCarrierSenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierSenderType10))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierType11))]
    public partial class ActorObjectType11
    {
        private string metadataField;

        private string refsField;

        /// <remarks/>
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

        /// <remarks/>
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
