namespace SoapWebServices.Telvonia.Ndc {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ActorObjectType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType17))]
    public class ActorObjectType17 {
        
        private string metadataField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType16))]
    public class IntermediaryCoreRepType16 : ActorObjectType17 {
        
        private string nameField;
        
        private string categoryField;
        
        private IntermediaryCoreRepTypeContact16[] contactField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Contact")]
        public IntermediaryCoreRepTypeContact16[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public class IntermediaryCoreRepTypeContact16 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact17))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact17))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod17))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact17))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSystemType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType16))]
    public class EnabledSystemType16 : IntermediaryCoreRepType16 {
        
        private SystemID16 systemIDField;
        
        public SystemID16 SystemID {
            get {
                return this.systemIDField;
            }
            set {
                this.systemIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class SystemID16 : SystemID_Type17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType16))]
    public class EnabledSysMsgPartyCoreType16 : EnabledSystemType16 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysParticipantType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class EnabledSysParticipantType16 : EnabledSysMsgPartyCoreType16 {
        
        private string sequenceNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysRecipientType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class EnabledSysRecipientType16 : EnabledSysMsgPartyCoreType16 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysSenderType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysSenderType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class EnabledSysSenderType16 : EnabledSysMsgPartyCoreType16 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType16))]
    public class AggregatorType16 : IntermediaryCoreRepType16 {
        
        private RoleOfIntermediaryReference16 roleOfIntermediaryReferenceField;
        
        private AggregatorID17 aggregatorIDField;
        
        private string connectMethodField;
        
        public RoleOfIntermediaryReference16 RoleOfIntermediaryReference {
            get {
                return this.roleOfIntermediaryReferenceField;
            }
            set {
                this.roleOfIntermediaryReferenceField = value;
            }
        }
        
        public AggregatorID17 AggregatorID {
            get {
                return this.aggregatorIDField;
            }
            set {
                this.aggregatorIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectMethod {
            get {
                return this.connectMethodField;
            }
            set {
                this.connectMethodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class RoleOfIntermediaryReference16 : RoleOfIntermediaryReferenceType17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class RoleOfIntermediaryReferenceType17 {
        
        private string supplier_refField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string supplier_ref {
            get {
                return this.supplier_refField;
            }
            set {
                this.supplier_refField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class AggregatorID17 : AggregatorID_Type17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType16))]
    public class AggregatorMsgPartyCoreType16 : AggregatorType16 {
        
        private AgentUserID17 agentUserIDField;
        
        public AgentUserID17 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class AgentUserID17 : AgentUserID_Type17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorParticipantType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorParticipantType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class AggregatorParticipantType16 : AggregatorMsgPartyCoreType16 {
        
        private string sequenceNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorRecipientType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorRecipientType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class AggregatorRecipientType16 : AggregatorMsgPartyCoreType16 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorSenderType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorSenderType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class AggregatorSenderType16 : AggregatorMsgPartyCoreType16 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SellerCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType26))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType16))]
    public class SellerCoreRepType17 : ActorObjectType17 {
        
        private string nameField;
        
        private string typeField;
        
        private ContactsContact17[] contactsField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact17[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }
}
