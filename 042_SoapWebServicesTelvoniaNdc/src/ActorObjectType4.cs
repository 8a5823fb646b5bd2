namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    #pragma warning disable 1591


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("ActorObjectType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType4))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class ActorObjectType4 {
        private string metadataField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
