namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType1))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyCoreRepType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyCoreRepType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class AgencyCoreRepType2 : SoapWebServices.Telvonia.Ndc.SellerCoreRepType2 {
        
        private AgencyCoreRepTypeOtherID1[] otherIDsField;
        
        private AgencyCoreRepTypePseudoCity1 pseudoCityField;
        
        private string iATA_NumberField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public AgencyCoreRepTypeOtherID1[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
        
        public AgencyCoreRepTypePseudoCity1 PseudoCity {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType1))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class TravelAgencyType1 : AgencyCoreRepType2 {
        
        private AgencyID2 agencyIDField;
        
        public AgencyID2 AgencyID {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType1))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TrvlAgencyMsgPartyCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class TrvlAgencyMsgPartyCoreType1 : TravelAgencyType1 {
        
        private AgentUser1 agentUserField;
        
        public AgentUser1 AgentUser {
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUser", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public partial class AgentUser1 : AgentUserType1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType1))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class AgentUserType1 : AgencyCoreRepType2 {
        
        private AgentUserTypeAgentUserID1 agentUserIDField;
        
        private string userRoleField;
        
        public AgentUserTypeAgentUserID1 AgentUserID {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType1))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class AgentUserMsgPartyCoreType1 : AgentUserType1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserSenderType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSenderType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class AgentUserSenderType1 : AgentUserMsgPartyCoreType1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class TravelAgencyParticipantType1 : TrvlAgencyMsgPartyCoreType1 {
        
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipientType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class TravelAgencyRecipientType1 : TrvlAgencyMsgPartyCoreType1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserRecipientType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipientType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class AgentUserRecipientType1 : TrvlAgencyMsgPartyCoreType1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelAgencySenderType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySenderType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class TravelAgencySenderType1 : TrvlAgencyMsgPartyCoreType1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType2))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class SupplierCoreRepType3 : ActorObjectType2 {
        
        private SupplierCoreRepTypeOtherID2[] otherIDsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID2[] OtherIDs {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType1))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class RetailerType1 : SupplierCoreRepType3 {
        
        private RetailerID1 retailerIDField;
        
        private ContactsContact2[] contactsField;
        
        public RetailerID1 RetailerID {
            get {
                return this.retailerIDField;
            }
            set {
                this.retailerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact2[] Contacts {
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public partial class RetailerID1 : RetailerID_Type2 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType1))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class RetailerMsgPartyCoreType1 : RetailerType1 {
        
        private AgentUser1 agentUserField;
        
        public AgentUser1 AgentUser {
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class RetailSupplierParticipantType1 : RetailerMsgPartyCoreType1 {
        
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class RetailSupplierRecipientType1 : RetailerMsgPartyCoreType1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierSenderType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierSenderType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class RetailSupplierSenderType1 : RetailerMsgPartyCoreType1 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType2))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class AirlineCoreRepType2 : SupplierCoreRepType3 {
        
        private AirlineID2 airlineIDField;
        
        private string nameField;
        
        public AirlineID2 AirlineID {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType1))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineMsgPartyCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineMsgPartyCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class AirlineMsgPartyCoreType2 : AirlineCoreRepType2 {
        
        private AgentUser1 agentUserField;
        
        private Disclosures2 disclosuresField;
        
        public AgentUser1 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }
        
        public Disclosures2 Disclosures {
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Disclosures", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public partial class Disclosures2 : DisclosureType2 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DisclosureType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class DisclosureType2 {
        
        private DescriptionType2[] descriptionField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType2[] Description {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POA_AirlineParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("POA_AirlineParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class POA_AirlineParticipantType1 : AirlineMsgPartyCoreType2 {
        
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OperatingCarrierParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class OperatingCarrierParticipantType1 : AirlineMsgPartyCoreType2 {
        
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ORA_AirlineParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_AirlineParticipantType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public partial class ORA_AirlineParticipantType1 : AirlineMsgPartyCoreType2 {
        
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
}
