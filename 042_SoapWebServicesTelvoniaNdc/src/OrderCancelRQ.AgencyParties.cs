#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorSenderType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorSenderType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AggregatorSenderType5 : AggregatorMsgPartyCoreType5 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SellerCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class SellerCoreRepType6 : ActorObjectType6 {
        
        private string nameField;
        
        private string typeField;
        
        private ContactsContact6[] contactsField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact6[] Contacts {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class ContactsContact6 {
        
        private AddressContact6 addressContactField;
        
        private EmailContact6 emailContactField;
        
        private OtherContactMethod6 otherContactMethodField;
        
        private PhoneContact6 phoneContactField;
        
        private ContactsContactName6 nameField;
        
        private string contactTypeField;
        
        /// <remarks/>
        public AddressContact6 AddressContact {
            get {
                return this.addressContactField;
            }
            set {
                this.addressContactField = value;
            }
        }
        
        /// <remarks/>
        public EmailContact6 EmailContact {
            get {
                return this.emailContactField;
            }
            set {
                this.emailContactField = value;
            }
        }
        
        /// <remarks/>
        public OtherContactMethod6 OtherContactMethod {
            get {
                return this.otherContactMethodField;
            }
            set {
                this.otherContactMethodField = value;
            }
        }
        
        /// <remarks/>
        public PhoneContact6 PhoneContact {
            get {
                return this.phoneContactField;
            }
            set {
                this.phoneContactField = value;
            }
        }
        
        /// <remarks/>
        public ContactsContactName6 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactType {
            get {
                return this.contactTypeField;
            }
            set {
                this.contactTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class ContactsContactName6 {
        
        private ContactsContactNameSurname6 surnameField;
        
        private ContactsContactNameGiven6[] givenField;
        
        private string titleField;
        
        private object surnameSuffixField;
        
        private ContactsContactNameMiddle5[] middleField;
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        /// <remarks/>
        public ContactsContactNameSurname6 Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public ContactsContactNameGiven6[] Given {
            get {
                return this.givenField;
            }
            set {
                this.givenField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public object SurnameSuffix {
            get {
                return this.surnameSuffixField;
            }
            set {
                this.surnameSuffixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public ContactsContactNameMiddle5[] Middle {
            get {
                return this.middleField;
            }
            set {
                this.middleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AgencyCoreRepType6 : SellerCoreRepType6 {
        
        private AgencyCoreRepTypeOtherID5[] otherIDsField;
        
        private AgencyCoreRepTypePseudoCity5 pseudoCityField;
        
        private string iATA_NumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public AgencyCoreRepTypeOtherID5[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
        
        /// <remarks/>
        public AgencyCoreRepTypePseudoCity5 PseudoCity {
            get {
                return this.pseudoCityField;
            }
            set {
                this.pseudoCityField = value;
            }
        }
        
        /// <remarks/>
        public string IATA_Number {
            get {
                return this.iATA_NumberField;
            }
            set {
                this.iATA_NumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class TravelAgencyType5 : AgencyCoreRepType6 {
        
        private AgencyID6 agencyIDField;
        
        /// <remarks/>
        public AgencyID6 AgencyID {
            get {
                return this.agencyIDField;
            }
            set {
                this.agencyIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyID", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class AgencyID6 : AgencyID_Type6 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class TrvlAgencyMsgPartyCoreType5 : TravelAgencyType5 {
        
        private AgentUser5 agentUserField;
        
        /// <remarks/>
        public AgentUser5 AgentUser {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUser", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class AgentUser5 : AgentUserType5 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AgentUserType5 : AgencyCoreRepType6 {
        
        private AgentUserTypeAgentUserID5 agentUserIDField;
        
        private string userRoleField;
        
        /// <remarks/>
        public AgentUserTypeAgentUserID5 AgentUserID {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AgentUserMsgPartyCoreType5 : AgentUserType5 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserSenderType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSenderType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AgentUserSenderType5 : AgentUserMsgPartyCoreType5 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class TravelAgencyParticipantType5 : TrvlAgencyMsgPartyCoreType5 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class TravelAgencyRecipientType5 : TrvlAgencyMsgPartyCoreType5 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AgentUserRecipientType5 : TrvlAgencyMsgPartyCoreType5 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencySenderType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySenderType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class TravelAgencySenderType5 : TrvlAgencyMsgPartyCoreType5 {
    }
}
