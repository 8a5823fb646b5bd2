namespace webservices.amadeus;

[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class AirlineCoreRepType5 : SupplierCoreRepType6 {
    
    public AirlineID5 AirlineID;
    
    public string Name;
    
    public AirlineCoreRepType5() {
    }
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class SupplierCoreRepType6 : ActorObjectType5 {

    [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
    public SupplierCoreRepTypeOtherID5[] OtherIDs;

    public SupplierCoreRepType6() {
    }
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType6))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType6))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType6))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class ActorObjectType5 {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string metadata;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;

    public ActorObjectType5() {
    }
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType6))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class PartnerCoreRepType5 : ActorObjectType5 {

    public PartnerID5 PartnerID;

    public string Name;

    public string Type;

    public PartnerCoreRepType5() {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
public class PartnerID5 : PartnerCompanyID_Type5 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class PartnerCompanyID_Type5 {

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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class FulfillmentPartnerType6 : PartnerCoreRepType5 {

    [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable=false)]
    public FulfillmentPartnerTypeFulfillment5[] Fulfillments;

    public FulfillmentPartnerType6() {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class FulfillmentPartnerTypeFulfillmentLocation5 {

    [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode5))]
    [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress5))]
    public object Item;
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class IntermediaryCoreRepType5 : ActorObjectType5 {

    public string Name;

    public string Category;

    [System.Xml.Serialization.XmlElementAttribute("Contact")]
    public IntermediaryCoreRepTypeContact5[] Contact;

    public IntermediaryCoreRepType5() {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class IntermediaryCoreRepTypeContact5 {

    [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact5))]
    [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact5))]
    [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod5))]
    [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact5))]
    public object Item;
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class V172_EnabledSystemType5 : IntermediaryCoreRepType5 {

    public SystemID5 SystemID;

    public V172_EnabledSystemType5() {
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
public class SystemID5 : SystemID_Type5 {
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class EnabledSysMsgPartyCoreType5 : V172_EnabledSystemType5 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class EnabledSysParticipantType5 : EnabledSysMsgPartyCoreType5 {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string SequenceNumber;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class EnabledSysRecipientType5 : EnabledSysMsgPartyCoreType5 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class EnabledSysSenderType5 : EnabledSysMsgPartyCoreType5 {
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class V172_AggregatorType5 : IntermediaryCoreRepType5 {

    public RoleOfIntermediaryReference5 RoleOfIntermediaryReference;

    public AggregatorID5 AggregatorID;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ConnectMethod;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
public class RoleOfIntermediaryReference5 : RoleOfIntermediaryReferenceType5 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleOfIntermediaryReferenceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class RoleOfIntermediaryReferenceType5 {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string supplier_ref;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
public class AggregatorID5 : AggregatorID_Type5 {
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class AggregatorMsgPartyCoreType5 : V172_AggregatorType5 {

    public AgentUserID5 AgentUserID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
public class AgentUserID5 : AgentUserID_Type5 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class AggregatorParticipantType5 : AggregatorMsgPartyCoreType5 {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string SequenceNumber;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class AggregatorRecipientType5 : AggregatorMsgPartyCoreType5 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class AggregatorSenderType5 : AggregatorMsgPartyCoreType5 {
}

[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType6))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType5))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SellerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
public class SellerCoreRepType5 : ActorObjectType5 {

    public string Name;

    public string Type;

    [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
    public ContactsContact5[] Contacts;
}
