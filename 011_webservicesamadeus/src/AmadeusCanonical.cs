namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class ActorObjectType {
        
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class PartnerCoreRepType : ActorObjectType {
        
        /// <remarks/>
        public PartnerID PartnerID;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class PartnerCompanyID_Type {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class FulfillmentPartnerType : PartnerCoreRepType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable=false)]
        public FulfillmentPartnerTypeFulfillment[] Fulfillments;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public class FulfillmentPartnerTypeFulfillmentLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class IntermediaryCoreRepType : ActorObjectType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Category;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact[] Contact;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public class IntermediaryCoreRepTypeContact {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class V172_EnabledSystemType : IntermediaryCoreRepType {
        
        /// <remarks/>
        public SystemID SystemID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class EnabledSysMsgPartyCoreType : V172_EnabledSystemType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class EnabledSysParticipantType : EnabledSysMsgPartyCoreType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class EnabledSysRecipientType : EnabledSysMsgPartyCoreType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class EnabledSysSenderType : EnabledSysMsgPartyCoreType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class V172_AggregatorType : IntermediaryCoreRepType {
        
        /// <remarks/>
        public RoleOfIntermediaryReference RoleOfIntermediaryReference;
        
        /// <remarks/>
        public AggregatorID AggregatorID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectMethod;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class RoleOfIntermediaryReferenceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string supplier_ref;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class AggregatorMsgPartyCoreType : V172_AggregatorType {
        
        /// <remarks/>
        public AgentUserID AgentUserID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class AggregatorParticipantType : AggregatorMsgPartyCoreType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class AggregatorRecipientType : AggregatorMsgPartyCoreType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class AggregatorSenderType : AggregatorMsgPartyCoreType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class SellerCoreRepType : ActorObjectType {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact[] Contacts;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public class AgencyCoreRepType : SellerCoreRepType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public AgencyCoreRepTypeOtherID[] OtherIDs;
        
        /// <remarks/>
        public AgencyCoreRepTypePseudoCity PseudoCity;
        
        /// <remarks/>
        public string IATA_Number;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public class AgencyCoreRepTypeOtherID {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
