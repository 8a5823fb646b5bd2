using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType10))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class AirlineCoreRepType10 : SupplierCoreRepType20 {

    public AirlineID10 AirlineID;

    public string Name;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType10))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class SupplierCoreRepType20 : ActorObjectType10 {

    [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
    public SupplierCoreRepTypeOtherID10[] OtherIDs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType20))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType20))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_TravelAgencyType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType20))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType10))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ActorObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class ActorObjectType10 {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string metadata;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType20))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class PartnerCoreRepType10 : ActorObjectType10 {

    public PartnerID10 PartnerID;

    public string Name;

    public string Type;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("PartnerID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=false)]
public class PartnerID10 : PartnerCompanyID_Type10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCompanyID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class PartnerCompanyID_Type10 {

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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FulfillmentPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class FulfillmentPartnerType20 : PartnerCoreRepType10 {

    [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable=false)]
    public FulfillmentPartnerTypeFulfillment10[] Fulfillments;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class FulfillmentPartnerTypeFulfillmentLocation10 {

    [System.Xml.Serialization.XmlElementAttribute("AirportCode", typeof(AirportCode10))]
    [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress10))]
    public object Item;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_EnabledSystemType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_AggregatorType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType10))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class IntermediaryCoreRepType10 : ActorObjectType10 {

    public string Name;

    public string Category;

    [System.Xml.Serialization.XmlElementAttribute("Contact")]
    public IntermediaryCoreRepTypeContact10[] Contact;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class IntermediaryCoreRepTypeContact10 {

    [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact10))]
    [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact10))]
    [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod10))]
    [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact10))]
    public object Item;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType10))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="V172_EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class V172_EnabledSystemType10 : IntermediaryCoreRepType10 {

    public SystemID10 SystemID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=false)]
public class SystemID10 : SystemID_Type10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType10))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType10))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysMsgPartyCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class EnabledSysMsgPartyCoreType10 : V172_EnabledSystemType10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class EnabledSysParticipantType10 : EnabledSysMsgPartyCoreType10 {

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
    public string SequenceNumber;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysRecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class EnabledSysRecipientType10 : EnabledSysMsgPartyCoreType10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysSenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class EnabledSysSenderType10 : EnabledSysMsgPartyCoreType10 {
}
