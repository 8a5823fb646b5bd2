namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ActorObjectType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType9))]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class ActorObjectType9 {
        
        private string metadataField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        /// <remarks/>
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
