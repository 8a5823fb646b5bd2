namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType12))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class ActorObjectType12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string metadata;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType22))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class PartnerCoreRepType12 : ActorObjectType12 {
        
        public PartnerID12 PartnerID;
        
        public string Name;
        
        public string Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class PartnerID12 : PartnerCompanyID_Type12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class PartnerCompanyID_Type12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class FulfillmentPartnerType22 : PartnerCoreRepType12 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable=false)]
        public FulfillmentPartnerTypeFulfillment12[] Fulfillments;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillment12 {
        
        public FulfillmentPartnerTypeFulfillmentOfferValidDates12 OfferValidDates;
        
        public FulfillmentPartnerTypeFulfillmentLocation12 Location;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentOfferValidDates12 {
        
        public FulfillmentPartnerTypeFulfillmentOfferValidDatesStart12 Start;
        
        public FulfillmentPartnerTypeFulfillmentOfferValidDatesEnd12 End;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentOfferValidDatesStart12 : CoreDateGrpType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentOfferValidDatesEnd12 : CoreDateGrpType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentLocation12 {
        
        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode12))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress12))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType12))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class IntermediaryCoreRepType12 : ActorObjectType12 {
        
        public string Name;
        
        public string Category;
        
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact12[] Contact;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public partial class IntermediaryCoreRepTypeContact12 {
        
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact12))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact12))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod12))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact12))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType12))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class V172_EnabledSystemType12 : IntermediaryCoreRepType12 {
        
        public SystemID12 SystemID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class SystemID12 : SystemID_Type12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType12))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class EnabledSysMsgPartyCoreType12 : V172_EnabledSystemType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class EnabledSysParticipantType12 : EnabledSysMsgPartyCoreType12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class EnabledSysRecipientType12 : EnabledSysMsgPartyCoreType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class EnabledSysSenderType12 : EnabledSysMsgPartyCoreType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType12))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class V172_AggregatorType12 : IntermediaryCoreRepType12 {
        
        public RoleOfIntermediaryReference12 RoleOfIntermediaryReference;
        
        public AggregatorID12 AggregatorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectMethod;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class RoleOfIntermediaryReference12 : RoleOfIntermediaryReferenceType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleOfIntermediaryReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class RoleOfIntermediaryReferenceType12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string supplier_ref;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class AggregatorID12 : AggregatorID_Type12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType12))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class AggregatorMsgPartyCoreType12 : V172_AggregatorType12 {
        
        public AgentUserID12 AgentUserID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=false)]
    public partial class AgentUserID12 : AgentUserID_Type12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class AggregatorParticipantType12 : AggregatorMsgPartyCoreType12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class AggregatorRecipientType12 : AggregatorMsgPartyCoreType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class AggregatorSenderType12 : AggregatorMsgPartyCoreType12 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType12))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SellerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class SellerCoreRepType12 : ActorObjectType12 {
        
        public string Name;
        
        public string Type;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact12[] Contacts;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType12))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
    public partial class AgencyCoreRepType22 : SellerCoreRepType12 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public AgencyCoreRepTypeOtherID12[] OtherIDs;
        
        public AgencyCoreRepTypePseudoCity12 PseudoCity;
        
        public string IATA_Number;
    }
}
