namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType4))]
    public class TrvlAgencyMsgPartyCoreType4 : TravelAgencyType4 {
        
        private AgentUser4 agentUserField;

        public AgentUser4 AgentUser {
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType4))]
    public class AgentUserType4 : AgencyCoreRepType5 {
        
        private AgentUserTypeAgentUserID4 agentUserIDField;
        
        private string userRoleField;

        public AgentUserTypeAgentUserID4 AgentUserID {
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUser", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public class AgentUser4 : AgentUserType4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType4))]
    public class AgentUserMsgPartyCoreType4 : AgentUserType4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserSenderType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSenderType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class AgentUserSenderType4 : AgentUserMsgPartyCoreType4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class TravelAgencyParticipantType4 : TrvlAgencyMsgPartyCoreType4 {
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class TravelAgencyRecipientType4 : TrvlAgencyMsgPartyCoreType4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserRecipientType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipientType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class AgentUserRecipientType4 : TrvlAgencyMsgPartyCoreType4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencySenderType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySenderType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class TravelAgencySenderType4 : TrvlAgencyMsgPartyCoreType4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType4))]
    public class TravelAgencyType4 : AgencyCoreRepType5 {
        
        private AgencyID5 agencyIDField;

        public AgencyID5 AgencyID {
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType5))]
    public class SupplierCoreRepType6 : ActorObjectType5 {
        
        private SupplierCoreRepTypeOtherID5[] otherIDsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID5[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType4))]
    public class RetailerType4 : SupplierCoreRepType6 {
        
        private RetailerID4 retailerIDField;
        
        private ContactsContact5[] contactsField;

        public RetailerID4 RetailerID {
            get {
                return this.retailerIDField;
            }
            set {
                this.retailerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact5[] Contacts {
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public class RetailerID4 : RetailerID_Type5 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType4))]
    public class RetailerMsgPartyCoreType4 : RetailerType4 {
        
        private AgentUser4 agentUserField;

        public AgentUser4 AgentUser {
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class RetailSupplierParticipantType4 : RetailerMsgPartyCoreType4 {
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class RetailSupplierRecipientType4 : RetailerMsgPartyCoreType4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierSenderType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierSenderType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class RetailSupplierSenderType4 : RetailerMsgPartyCoreType4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType5))]
    public class AirlineCoreRepType5 : SupplierCoreRepType6 {
        
        private AirlineID5 airlineIDField;
        
        private string nameField;

        public AirlineID5 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineMsgPartyCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineMsgPartyCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType4))]
    public class AirlineMsgPartyCoreType5 : AirlineCoreRepType5 {
        
        private AgentUser4 agentUserField;
        
        private Disclosures5 disclosuresField;

        public AgentUser4 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }

        public Disclosures5 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Disclosures", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public class Disclosures5 : DisclosureType5 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class DisclosureType5 {
        
        private DescriptionType5[] descriptionField;
        
        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType5[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
}
