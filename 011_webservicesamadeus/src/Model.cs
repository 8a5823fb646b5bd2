#pragma warning disable CS1591

namespace webservices.amadeus {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="MarketingCarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class MarketingCarrierType9 : AirlineCoreRepType9 {
        
        public FlightNumber9 FlightNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class FlightNumber9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperationalSuffix;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="AirlineCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType9))]
    public partial class AirlineCoreRepType9 : SupplierCoreRepType10 {
        
        public AirlineID9 AirlineID;
        
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="SupplierCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType9))]
    public partial class SupplierCoreRepType10 : ActorObjectType9 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID9[] OtherIDs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType9))]
    public partial class ActorObjectType9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string metadata;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType10))]
    public partial class PartnerCoreRepType9 : ActorObjectType9 {
        
        public PartnerID9 PartnerID;
        
        public string Name;
        
        public string Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class PartnerID9 : PartnerCompanyID_Type9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class PartnerCompanyID_Type9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class FulfillmentPartnerType10 : PartnerCoreRepType9 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable=false)]
        public FulfillmentPartnerTypeFulfillment9[] Fulfillments;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentLocation9 {
        
        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode9))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress9))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType9))]
    public partial class IntermediaryCoreRepType9 : ActorObjectType9 {
        
        public string Name;
        
        public string Category;
        
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact9[] Contact;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class IntermediaryCoreRepTypeContact9 {
        
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact9))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact9))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod9))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact9))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType9))]
    public partial class V172_EnabledSystemType9 : IntermediaryCoreRepType9 {
        
        public SystemID9 SystemID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class SystemID9 : SystemID_Type9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="EnabledSysMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType9))]
    public partial class EnabledSysMsgPartyCoreType9 : V172_EnabledSystemType9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="EnabledSysParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class EnabledSysParticipantType9 : EnabledSysMsgPartyCoreType9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="EnabledSysRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class EnabledSysRecipientType9 : EnabledSysMsgPartyCoreType9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="EnabledSysSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class EnabledSysSenderType9 : EnabledSysMsgPartyCoreType9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="V172_AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType9))]
    public partial class V172_AggregatorType9 : IntermediaryCoreRepType9 {
        
        public RoleOfIntermediaryReference9 RoleOfIntermediaryReference;
        
        public AggregatorID9 AggregatorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectMethod;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class RoleOfIntermediaryReference9 : RoleOfIntermediaryReferenceType9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="RoleOfIntermediaryReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class RoleOfIntermediaryReferenceType9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string supplier_ref;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class AggregatorID9 : AggregatorID_Type9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="AggregatorMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType9))]
    public partial class AggregatorMsgPartyCoreType9 : V172_AggregatorType9 {
        
        public AgentUserID9 AgentUserID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public partial class AgentUserID9 : AgentUserID_Type9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="AggregatorParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class AggregatorParticipantType9 : AggregatorMsgPartyCoreType9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="AggregatorRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class AggregatorRecipientType9 : AggregatorMsgPartyCoreType9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName="AggregatorSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public partial class AggregatorSenderType9 : AggregatorMsgPartyCoreType9 {
    }
}

#pragma warning restore CS1591
