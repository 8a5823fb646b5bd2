namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType9))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class AgentUserType9 : AgencyCoreRepType10 {
        
        private AgentUserTypeAgentUserID9 agentUserIDField;
        
        private string userRoleField;
        
        /// <remarks/>
        public AgentUserTypeAgentUserID9 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }
        
        /// <remarks/>
        public string UserRole {
            get {
                return this.userRoleField;
            }
            set {
                this.userRoleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType9))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class AgentUserMsgPartyCoreType9 : AgentUserType9 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class AgentUserSenderType9 : AgentUserMsgPartyCoreType9 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class TravelAgencyParticipantType9 : TrvlAgencyMsgPartyCoreType9 {
        
        private string sequenceNumberField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class TravelAgencyRecipientType9 : TrvlAgencyMsgPartyCoreType9 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class AgentUserRecipientType9 : TrvlAgencyMsgPartyCoreType9 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencySenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySenderType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class TravelAgencySenderType9 : TrvlAgencyMsgPartyCoreType9 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType10))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType10))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class SupplierCoreRepType20 : ActorObjectType10 {
        
        private SupplierCoreRepTypeOtherID10[] otherIDsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID10[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType9))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class RetailerType9 : SupplierCoreRepType20 {
        
        private RetailerID9 retailerIDField;
        
        private ContactsContact10[] contactsField;
        
        /// <remarks/>
        public RetailerID9 RetailerID {
            get {
                return this.retailerIDField;
            }
            set {
                this.retailerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact10[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public partial class RetailerID9 : RetailerID_Type10 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType9))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class RetailerMsgPartyCoreType9 : RetailerType9 {
        
        private AgentUser9 agentUserField;
        
        /// <remarks/>
        public AgentUser9 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class RetailSupplierParticipantType9 : RetailerMsgPartyCoreType9 {
        
        private string sequenceNumberField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class RetailSupplierRecipientType9 : RetailerMsgPartyCoreType9 {
    }
}
