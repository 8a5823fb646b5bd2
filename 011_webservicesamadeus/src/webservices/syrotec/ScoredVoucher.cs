namespace webservices.syrotec {
    using System;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceGuaranteeTimeLimitType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimitType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class PriceGuaranteeTimeLimitType7 {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingTimeLimits", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class TicketingTimeLimits7 : TicketingTimeLimitType7 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingTimeLimitType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingTimeLimitType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class TicketingTimeLimitType7 {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PrimaryContact", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class PrimaryContact7 {
        
        /// <remarks/>
        public PrimaryContactName7 Name;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public PrimaryContactContact7[] Contact;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class PrimaryContactName7 {
        
        /// <remarks/>
        public PrimaryContactNameSurname7 Surname;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public PrimaryContactNameGiven7[] Given;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public PrimaryContactNameMiddle7[] Middle;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class PrimaryContactContact7 : KeyObjectBaseType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact7))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact7))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod7))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact7))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KeyObjectBaseType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("KeyObjectBaseType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class KeyObjectBaseType7 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class RetailerID7 : RetailerID_Type7 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierAirline", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class MarketingCarrierAirline7 : MarketingCarrierType7 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingCarrierType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class MarketingCarrierType7 : AirlineCoreRepType7 {
        public FlightNumber7 FlightNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class FlightNumber7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperationalSuffix;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType7))]
    public class AirlineCoreRepType7 : SupplierCoreRepType8 {
        public AirlineID7 AirlineID;
        public string Name;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType7))]
    public class SupplierCoreRepType8 : ActorObjectType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID7[] OtherIDs;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ActorObjectType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType7))]
    public class ActorObjectType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string metadata;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCoreRepType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType8))]
    public class PartnerCoreRepType7 : ActorObjectType7 {
        
        /// <remarks/>
        public PartnerID7 PartnerID;

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class PartnerID7 : PartnerCompanyID_Type7 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCompanyID_Type", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class PartnerCompanyID_Type7 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FulfillmentPartnerType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class FulfillmentPartnerType8 : PartnerCoreRepType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable=false)]
        public FulfillmentPartnerTypeFulfillment7[] Fulfillments;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class FulfillmentPartnerTypeFulfillmentLocation7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode7))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress7))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType7))]
    public class IntermediaryCoreRepType7 : ActorObjectType7 {
        
        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string Category;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact7[] Contact;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class IntermediaryCoreRepTypeContact7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact7))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact7))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod7))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact7))]
        public object Item;
    }
}
