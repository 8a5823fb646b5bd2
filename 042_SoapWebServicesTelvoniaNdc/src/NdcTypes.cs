namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType17))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyCoreRepType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyCoreRepType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class AgencyCoreRepType27 : SellerCoreRepType18 {
        
        private AgencyCoreRepTypeOtherID17[] otherIDsField;
        
        private AgencyCoreRepTypePseudoCity17 pseudoCityField;
        
        private string iATA_NumberField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public AgencyCoreRepTypeOtherID17[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
        
        public AgencyCoreRepTypePseudoCity17 PseudoCity {
            get {
                return this.pseudoCityField;
            }
            set {
                this.pseudoCityField = value;
            }
        }
        
        public string IATA_Number {
            get {
                return this.iATA_NumberField;
            }
            set {
                this.iATA_NumberField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType17))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class TravelAgencyType17 : AgencyCoreRepType27 {
        
        private AgencyID18 agencyIDField;
        
        public AgencyID18 AgencyID {
            get {
                return this.agencyIDField;
            }
            set {
                this.agencyIDField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType17))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class TrvlAgencyMsgPartyCoreType17 : TravelAgencyType17 {
        
        private AgentUser17 agentUserField;
        
        public AgentUser17 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUser", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public class AgentUser17 : AgentUserType17 {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType17))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class AgentUserType17 : AgencyCoreRepType27 {
        
        private AgentUserTypeAgentUserID17 agentUserIDField;
        
        private string userRoleField;
        
        public AgentUserTypeAgentUserID17 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }
        
        public string UserRole {
            get {
                return this.userRoleField;
            }
            set {
                this.userRoleField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType17))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class AgentUserMsgPartyCoreType17 : AgentUserType17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserSenderType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSenderType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class AgentUserSenderType17 : AgentUserMsgPartyCoreType17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class TravelAgencyParticipantType17 : TrvlAgencyMsgPartyCoreType17 {
        
        private string sequenceNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class TravelAgencyRecipientType17 : TrvlAgencyMsgPartyCoreType17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserRecipientType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipientType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class AgentUserRecipientType17 : TrvlAgencyMsgPartyCoreType17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencySenderType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySenderType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class TravelAgencySenderType17 : TrvlAgencyMsgPartyCoreType17 {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType18))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class SupplierCoreRepType28 : ActorObjectType18 {
        
        private SupplierCoreRepTypeOtherID18[] otherIDsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID18[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType17))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class RetailerType17 : SupplierCoreRepType28 {
        
        private RetailerID17 retailerIDField;
        
        private ContactsContact18[] contactsField;
        
        public RetailerID17 RetailerID {
            get {
                return this.retailerIDField;
            }
            set {
                this.retailerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact18[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public class RetailerID17 : RetailerID_Type18 {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType17))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class RetailerMsgPartyCoreType17 : RetailerType17 {
        
        private AgentUser17 agentUserField;
        
        public AgentUser17 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class RetailSupplierParticipantType17 : RetailerMsgPartyCoreType17 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class RetailSupplierRecipientType17 : RetailerMsgPartyCoreType17 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierSenderType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierSenderType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class RetailSupplierSenderType17 : RetailerMsgPartyCoreType17 {
    }
}
