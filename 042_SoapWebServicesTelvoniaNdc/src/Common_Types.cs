namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysSenderType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysSenderType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class EnabledSysSenderType11 : EnabledSysMsgPartyCoreType11 {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType11))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class AggregatorType11 : IntermediaryCoreRepType11 {
        
        private RoleOfIntermediaryReference11 roleOfIntermediaryReferenceField;
        
        private AggregatorID12 aggregatorIDField;
        
        private string connectMethodField;
        
        public RoleOfIntermediaryReference11 RoleOfIntermediaryReference {
            get {
                return this.roleOfIntermediaryReferenceField;
            }
            set {
                this.roleOfIntermediaryReferenceField = value;
            }
        }
        
        public AggregatorID12 AggregatorID {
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public class RoleOfIntermediaryReference11 : RoleOfIntermediaryReferenceType12 {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class RoleOfIntermediaryReferenceType12 {
        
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public class AggregatorID12 : AggregatorID_Type12 {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType11))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class AggregatorMsgPartyCoreType11 : AggregatorType11 {
        
        private AgentUserID12 agentUserIDField;
        
        public AgentUserID12 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public class AgentUserID12 : AgentUserID_Type12 {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorParticipantType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorParticipantType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class AggregatorParticipantType11 : AggregatorMsgPartyCoreType11 {
        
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorRecipientType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorRecipientType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class AggregatorRecipientType11 : AggregatorMsgPartyCoreType11 {
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorSenderType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorSenderType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class AggregatorSenderType11 : AggregatorMsgPartyCoreType11 {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType11))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SellerCoreRepType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class SellerCoreRepType12 : ActorObjectType12 {
        
        private string nameField;
        
        private string typeField;
        
        private ContactsContact12[] contactsField;
        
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
        public ContactsContact12[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public class ContactsContact12 {
        
        private AddressContact12 addressContactField;
        
        private EmailContact12 emailContactField;
        
        private OtherContactMethod12 otherContactMethodField;
        
        private PhoneContact12 phoneContactField;
        
        private ContactsContactName12 nameField;
        
        private string contactTypeField;
        
        public AddressContact12 AddressContact {
            get {
                return this.addressContactField;
            }
            set {
                this.addressContactField = value;
            }
        }
        
        public EmailContact12 EmailContact {
            get {
                return this.emailContactField;
            }
            set {
                this.emailContactField = value;
            }
        }
        
        public OtherContactMethod12 OtherContactMethod {
            get {
                return this.otherContactMethodField;
            }
            set {
                this.otherContactMethodField = value;
            }
        }
        
        public PhoneContact12 PhoneContact {
            get {
                return this.phoneContactField;
            }
            set {
                this.phoneContactField = value;
            }
        }
        
        public ContactsContactName12 Name {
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public class ContactsContactName12 {
        
        private ContactsContactNameSurname12 surnameField;
        
        private ContactsContactNameGiven12[] givenField;
        
        private string titleField;
        
        private object surnameSuffixField;
        
        private ContactsContactNameMiddle11[] middleField;
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        public ContactsContactNameSurname12 Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public ContactsContactNameGiven12[] Given {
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
        public ContactsContactNameMiddle11[] Middle {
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
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType11))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyCoreRepType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyCoreRepType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class AgencyCoreRepType21 : SellerCoreRepType12 {
        
        private AgencyCoreRepTypeOtherID11[] otherIDsField;
        
        private AgencyCoreRepTypePseudoCity11 pseudoCityField;
        
        private string iATA_NumberField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public AgencyCoreRepTypeOtherID11[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
        
        public AgencyCoreRepTypePseudoCity11 PseudoCity {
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
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType11))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class TravelAgencyType11 : AgencyCoreRepType21 {
        
        private AgencyID12 agencyIDField;
        
        public AgencyID12 AgencyID {
            get {
                return this.agencyIDField;
            }
            set {
                this.agencyIDField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyID", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public class AgencyID12 : AgencyID_Type12 {
    }
}
