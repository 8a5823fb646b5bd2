namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorSenderType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorSenderType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class AggregatorSenderType6 : AggregatorMsgPartyCoreType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType6))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SellerCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class SellerCoreRepType7 : ActorObjectType7 {
        
        private string nameField;
        
        private string typeField;
        
        private ContactsContact7[] contactsField;
        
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
        public ContactsContact7[] Contacts {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public partial class ContactsContact7 {
        
        private AddressContact7 addressContactField;
        
        private EmailContact7 emailContactField;
        
        private OtherContactMethod7 otherContactMethodField;
        
        private PhoneContact7 phoneContactField;
        
        private ContactsContactName7 nameField;
        
        private string contactTypeField;
        
        public AddressContact7 AddressContact {
            get {
                return this.addressContactField;
            }
            set {
                this.addressContactField = value;
            }
        }
        
        public EmailContact7 EmailContact {
            get {
                return this.emailContactField;
            }
            set {
                this.emailContactField = value;
            }
        }
        
        public OtherContactMethod7 OtherContactMethod {
            get {
                return this.otherContactMethodField;
            }
            set {
                this.otherContactMethodField = value;
            }
        }
        
        public PhoneContact7 PhoneContact {
            get {
                return this.phoneContactField;
            }
            set {
                this.phoneContactField = value;
            }
        }
        
        public ContactsContactName7 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public partial class ContactsContactName7 {
        
        private ContactsContactNameSurname7 surnameField;
        
        private ContactsContactNameGiven7[] givenField;
        
        private string titleField;
        
        private object surnameSuffixField;
        
        private ContactsContactNameMiddle6[] middleField;
        
        private string refsField;

        private string objectMetaReferencesField;
        
        public ContactsContactNameSurname7 Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public ContactsContactNameGiven7[] Given {
            get {
                return this.givenField;
            }
            set {
                this.givenField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public object SurnameSuffix {
            get {
                return this.surnameSuffixField;
            }
            set {
                this.surnameSuffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public ContactsContactNameMiddle6[] Middle {
            get {
                return this.middleField;
            }
            set {
                this.middleField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType6))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class AgencyCoreRepType7 : SellerCoreRepType7 {
        
        private AgencyCoreRepTypeOtherID6[] otherIDsField;
        
        private AgencyCoreRepTypePseudoCity6 pseudoCityField;
        
        private string iATA_NumberField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public AgencyCoreRepTypeOtherID6[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
        
        public AgencyCoreRepTypePseudoCity6 PseudoCity {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType6))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class TravelAgencyType6 : AgencyCoreRepType7 {
        
        private AgencyID7 agencyIDField;
        
        public AgencyID7 AgencyID {
            get {
                return this.agencyIDField;
            }
            set {
                this.agencyIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyID", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class AgencyID7 : AgencyID_Type7 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType6))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class TrvlAgencyMsgPartyCoreType6 : TravelAgencyType6 {
        
        private AgentUser6 agentUserField;
        
        public AgentUser6 AgentUser {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUser", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class AgentUser6 : AgentUserType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType6))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class AgentUserType6 : AgencyCoreRepType7 {
        
        private AgentUserTypeAgentUserID6 agentUserIDField;
        
        private string userRoleField;
        
        public AgentUserTypeAgentUserID6 AgentUserID {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType6))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class AgentUserMsgPartyCoreType6 : AgentUserType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserSenderType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSenderType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class AgentUserSenderType6 : AgentUserMsgPartyCoreType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class TravelAgencyParticipantType6 : TrvlAgencyMsgPartyCoreType6 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class TravelAgencyRecipientType6 : TrvlAgencyMsgPartyCoreType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class AgentUserRecipientType6 : TrvlAgencyMsgPartyCoreType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencySenderType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySenderType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class TravelAgencySenderType6 : TrvlAgencyMsgPartyCoreType6 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType7))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class SupplierCoreRepType8 : ActorObjectType7 {
        
        private SupplierCoreRepTypeOtherID7[] otherIDsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID7[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
    }
}
