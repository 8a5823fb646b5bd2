namespace webservices.amadeus {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingTimeLimitType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketingTimeLimitType8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PrimaryContact", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrimaryContact8 {

        /// <remarks/>
        public PrimaryContactName8 Name;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public PrimaryContactContact8[] Contact;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrimaryContactName8 {

        /// <remarks/>
        public PrimaryContactNameSurname8 Surname;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public PrimaryContactNameGiven8[] Given;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public PrimaryContactNameMiddle8[] Middle;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrimaryContactContact8 : KeyObjectBaseType8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact8))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact8))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod8))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact8))]
        public object Item;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KeyObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("KeyObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KeyObjectBaseType8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PricedInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricedIndSpecified;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RetailerID8 : RetailerID_Type8 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierAirline", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierAirline8 : MarketingCarrierType8 {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierType8 : AirlineCoreRepType8 {

        /// <remarks/>
        public FlightNumber8 FlightNumber;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightNumber8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperationalSuffix;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType8))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType8))]
    public class AirlineCoreRepType8 : SupplierCoreRepType9 {

        /// <remarks/>
        public AirlineID8 AirlineID;

        /// <remarks/>
        public string Name;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType8))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType8))]
    public class SupplierCoreRepType9 : ActorObjectType8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID8[] OtherIDs;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType8))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType8))]
    public class ActorObjectType8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string metadata;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType9))]
    public class PartnerCoreRepType8 : ActorObjectType8 {

        /// <remarks/>
        public PartnerID8 PartnerID;

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string Type;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PartnerID8 : PartnerCompanyID_Type8 {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PartnerCompanyID_Type8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FulfillmentPartnerType9 : PartnerCoreRepType8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable=false)]
        public FulfillmentPartnerTypeFulfillment8[] Fulfillments;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FulfillmentPartnerTypeFulfillmentLocation8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode8))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress8))]
        public object Item;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType8))]
    public class IntermediaryCoreRepType8 : ActorObjectType8 {

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string Category;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact8[] Contact;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IntermediaryCoreRepTypeContact8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact8))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact8))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod8))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact8))]
        public object Item;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType8))]
    public class V172_EnabledSystemType8 : IntermediaryCoreRepType8 {

        /// <remarks/>
        public SystemID8 SystemID;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SystemID8 : SystemID_Type8 {
    }
}
