namespace webservices.amadeus {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType3))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class AirlineCoreRepType3 : SupplierCoreRepType4 {
        
        public AirlineID3 AirlineID;
        
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType3))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class SupplierCoreRepType4 : ActorObjectType3 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID3[] OtherIDs;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class SupplierCoreRepTypeOtherID3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType3))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class ActorObjectType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string metadata;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType4))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class PartnerCoreRepType3 : ActorObjectType3 {
        
        public PartnerID3 PartnerID;
        
        public string Name;
        
        public string Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class PartnerID3 : PartnerCompanyID_Type3 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class PartnerCompanyID_Type3 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class FulfillmentPartnerType4 : PartnerCoreRepType3 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable=false)]
        public FulfillmentPartnerTypeFulfillment3[] Fulfillments;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillment3 {
        
        public FulfillmentPartnerTypeFulfillmentOfferValidDates3 OfferValidDates;
        
        public FulfillmentPartnerTypeFulfillmentLocation3 Location;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentOfferValidDates3 {
        
        public FulfillmentPartnerTypeFulfillmentOfferValidDatesStart3 Start;
        
        public FulfillmentPartnerTypeFulfillmentOfferValidDatesEnd3 End;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentOfferValidDatesStart3 : CoreDateGrpType3 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentOfferValidDatesEnd3 : CoreDateGrpType3 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class FulfillmentPartnerTypeFulfillmentLocation3 {
        
        [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode3))]
        [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress3))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class IntermediaryCoreRepType3 : ActorObjectType3 {
        
        public string Name;
        
        public string Category;
        
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact3[] Contact;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class IntermediaryCoreRepTypeContact3 {

        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact3))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact3))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod3))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact3))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class V172_EnabledSystemType3 : IntermediaryCoreRepType3 {
        
        public SystemID3 SystemID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class SystemID3 : SystemID_Type3 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class EnabledSysMsgPartyCoreType3 : V172_EnabledSystemType3 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class EnabledSysParticipantType3 : EnabledSysMsgPartyCoreType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SequenceNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class EnabledSysRecipientType3 : EnabledSysMsgPartyCoreType3 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class EnabledSysSenderType3 : EnabledSysMsgPartyCoreType3 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class V172_AggregatorType3 : IntermediaryCoreRepType3 {
        
        public RoleOfIntermediaryReference3 RoleOfIntermediaryReference;
        
        public AggregatorID3 AggregatorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectMethod;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class RoleOfIntermediaryReference3 : RoleOfIntermediaryReferenceType3 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleOfIntermediaryReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class RoleOfIntermediaryReferenceType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string supplier_ref;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class AggregatorID3 : AggregatorID_Type3 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType3))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class AggregatorMsgPartyCoreType3 : V172_AggregatorType3 {
        
        public AgentUserID3 AgentUserID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=false)]
    public partial class AgentUserID3 : AgentUserID_Type3 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public partial class AggregatorParticipantType3 : AggregatorMsgPartyCoreType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SequenceNumber;
    }
}
