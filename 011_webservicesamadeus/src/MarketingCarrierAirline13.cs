namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierAirline", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public partial class MarketingCarrierAirline13 : MarketingCarrierType13
    {
        #region Constructors
        public MarketingCarrierAirline13()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingCarrierType", Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    public partial class MarketingCarrierType13 : AirlineCoreRepType13
    {

        public FlightNumber13 FlightNumber;

        #region Constructors
        public MarketingCarrierType13()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
    public partial class FlightNumber13
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperationalSuffix;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        #region Constructors
        public FlightNumber13()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType13))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType13))]
    public partial class AirlineCoreRepType13 : SupplierCoreRepType23
    {

        public AirlineID13 AirlineID;

        public string Name;

        #region Constructors
        public AirlineCoreRepType13()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SupplierCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType13))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType13))]
    public partial class SupplierCoreRepType23 : ActorObjectType13
    {

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable = false)]
        public SupplierCoreRepTypeOtherID13[] OtherIDs;

        #region Constructors
        public SupplierCoreRepType23()
        {
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ActorObjectType", Namespace = "http://xml.amadeus.com/2010/06/" +
        "Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType13))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType13))]
    public partial class ActorObjectType13
    {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string metadata;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

        #region Constructors
        public ActorObjectType13()
        {
        }
        #endregion
    }
}
