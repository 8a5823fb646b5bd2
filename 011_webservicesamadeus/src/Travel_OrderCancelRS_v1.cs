namespace webservices.amadeus {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CodesetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CodesetType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CodesetType3 {

        /// <remarks/>
        public string Code;

        /// <remarks/>
        public string Definition;

        /// <remarks/>
        public string TableName;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string Link;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Party", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Party3 : MsgPartiesType4 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MsgPartiesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MsgPartiesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MsgPartiesType4 {

        /// <remarks/>
        public MsgPartiesTypeSender3 Sender;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Participant", IsNullable = false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable = true)]
        public MsgPartiesTypeParticipant3[] Participants;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MsgPartiesTypeRecipient3 Recipient;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MsgPartiesTypeSender3 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgentUserSender", typeof(AgentUserSender3))]
        [System.Xml.Serialization.XmlElementAttribute("AggregatorSender", typeof(AggregatorSender3))]
        [System.Xml.Serialization.XmlElementAttribute("CorporateSender", typeof(CorporateSender3))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystemSender", typeof(EnabledSystemSender3))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrierSender", typeof(MarketingCarrierSender3))]
        [System.Xml.Serialization.XmlElementAttribute("ORA_Sender", typeof(ORA_Sender3))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrierSender", typeof(OperatingCarrierSender3))]
        [System.Xml.Serialization.XmlElementAttribute("POA_Sender", typeof(POA_Sender3))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartnerSender", typeof(RetailPartnerSender3))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgencySender", typeof(TravelAgencySender3))]
        public object Item;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AgentUserSender3 : AgentUserSenderType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AggregatorSender3 : AggregatorSenderType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CorporateSender3 {

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string ID;

        /// <remarks/>
        public string CorporateCode;

        /// <remarks/>
        public string IATA_Number;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EnabledSystemSender3 : EnabledSysSenderType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierSender3 : MarketingCarrierSenderType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_Sender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ORA_Sender3 : ORA_AirlineSenderType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierSender3 : OperatingCarrierSenderType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("POA_Sender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POA_Sender3 : POA_AirlineSenderType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerSender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RetailPartnerSender3 : RetailSupplierSenderType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySender", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelAgencySender3 : TravelAgencySenderType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MsgPartiesTypeParticipant3 {

        /// <remarks/>
        public AggregatorParticipant3 AggregatorParticipant;

        /// <remarks/>
        public EnabledSystemParticipant3 EnabledSystemParticipant;

        /// <remarks/>
        public MarketingCarrierParticipant3 MarketingCarrierParticipant;

        /// <remarks/>
        public ORA_Participant3 ORA_Participant;

        /// <remarks/>
        public OperatingCarrierParticipant3 OperatingCarrierParticipant;

        /// <remarks/>
        public POA_Participant3 POA_Participant;

        /// <remarks/>
        public RetailSupplierParticipant3 RetailSupplierParticipant;

        /// <remarks/>
        public TravelAgencyParticipant3 TravelAgencyParticipant;

        /// <remarks/>
        public CorporateParticipant3 CorporateParticipant;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AggregatorParticipant3 : AggregatorParticipantType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EnabledSystemParticipant3 : EnabledSysParticipantType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierParticipant3 : MarketingCarrierParticipantType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_Participant", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ORA_Participant3 : ORA_AirlineParticipantType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierParticipant3 : OperatingCarrierParticipantType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("POA_Participant", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POA_Participant3 : POA_AirlineParticipantType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RetailSupplierParticipant3 : RetailSupplierParticipantType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelAgencyParticipant3 : TravelAgencyParticipantType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateParticipant", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CorporateParticipant3 {

        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string ID;

        /// <remarks/>
        public string CorporateCode;

        /// <remarks/>
        public string IATA_Number;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MsgPartiesTypeRecipient3 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgentUserRecipient", typeof(AgentUserRecipient3))]
        [System.Xml.Serialization.XmlElementAttribute("AggregatorRecipient", typeof(AggregatorRecipient3))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystemRecipient", typeof(EnabledSystemRecipient3))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrierRecipient", typeof(MarketingCarrierRecipient3))]
        [System.Xml.Serialization.XmlElementAttribute("ORA_Recipient", typeof(ORA_Recipient3))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrierRecipient", typeof(OperatingCarrierRecipient3))]
        [System.Xml.Serialization.XmlElementAttribute("POA_Recipient", typeof(POA_Recipient3))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartnerRecipient", typeof(RetailPartnerRecipient3))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgencyRecipient", typeof(TravelAgencyRecipient3))]
        public ActorObjectType3 Item;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AgentUserRecipient3 : AgentUserRecipientType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AggregatorRecipient3 : AggregatorRecipientType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EnabledSystemRecipient3 : EnabledSysRecipientType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierRecipient3 : MarketingCarrierRecipientType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_Recipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ORA_Recipient3 : ORA_AirlineRecipientType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierRecipient3 : OperatingCarrierRecipientType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("POA_Recipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POA_Recipient3 : POA_AirlineRecipientType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RetailPartnerRecipient3 : RetailSupplierRecipientType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelAgencyRecipient3 : TravelAgencyRecipientType3 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("Errors", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Errors6 : ErrorsType8 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ErrorsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ErrorsType8 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public V172_ErrorType3[] Error;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_ErrorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_ErrorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class V172_ErrorType3 : FreeTextType6 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortText;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string DocURL;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tag;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NodeList;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeTextType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FreeTextType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_WarningType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(V172_ErrorType3))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FreeTextType6 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "language")]
        public string Language;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_WarningType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_WarningType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class V172_WarningType3 : FreeTextType6 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ShortText;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string DocURL;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tag;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
    }
}
