namespace webservices.amadeus
{
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType11))]
    public class AirlineCoreRepType11 : SupplierCoreRepType21
    {
        /// <remarks/>
        public AirlineID11 AirlineID;

        /// <remarks/>
        public string Name;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SupplierCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType11))]
    public class SupplierCoreRepType21 : ActorObjectType11
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable = false)]
        public SupplierCoreRepTypeOtherID11[] OtherIDs;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ActorObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType11))]
    public class ActorObjectType11
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string metadata;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartnerCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType21))]
    public class PartnerCoreRepType11 : ActorObjectType11
    {
        /// <remarks/>
        public PartnerID11 PartnerID;

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string Type;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class PartnerID11 : PartnerCompanyID_Type11
    {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartnerCompanyID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class PartnerCompanyID_Type11
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FulfillmentPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class FulfillmentPartnerType21 : PartnerCoreRepType11
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable = false)]
        public FulfillmentPartnerTypeFulfillment11[] Fulfillments;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class FulfillmentPartnerTypeFulfillmentLocation11
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode11))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress11))]
        public object Item;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IntermediaryCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType11))]
    public class IntermediaryCoreRepType11 : ActorObjectType11
    {

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string Category;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact11[] Contact;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class IntermediaryCoreRepTypeContact11
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact11))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact11))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod11))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact11))]
        public object Item;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_EnabledSystemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_EnabledSystemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType11))]
    public class V172_EnabledSystemType11 : IntermediaryCoreRepType11
    {
        /// <remarks/>
        public SystemID11 SystemID;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class SystemID11 : SystemID_Type11
    {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType11))]
    public class EnabledSysMsgPartyCoreType11 : V172_EnabledSystemType11
    {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class EnabledSysParticipantType11 : EnabledSysMsgPartyCoreType11
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class EnabledSysRecipientType11 : EnabledSysMsgPartyCoreType11
    {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSysSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class EnabledSysSenderType11 : EnabledSysMsgPartyCoreType11
    {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_AggregatorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_AggregatorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType11))]
    public class V172_AggregatorType11 : IntermediaryCoreRepType11
    {
        /// <remarks/>
        public RoleOfIntermediaryReference11 RoleOfIntermediaryReference;

        /// <remarks/>
        public AggregatorID11 AggregatorID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectMethod;

    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class RoleOfIntermediaryReference11 : RoleOfIntermediaryReferenceType11
    {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RoleOfIntermediaryReferenceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class RoleOfIntermediaryReferenceType11
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string supplier_ref;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class AggregatorID11 : AggregatorID_Type11
    {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType11))]
    public class AggregatorMsgPartyCoreType11 : V172_AggregatorType11
    {

        /// <remarks/>
        public AgentUserID11 AgentUserID;
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class AgentUserID11 : AgentUserID_Type11
    {
    }
}
