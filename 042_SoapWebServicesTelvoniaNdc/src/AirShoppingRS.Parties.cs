namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class RoleOfIntermediaryReferenceType1 {
        
        private string supplier_refField;
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class AggregatorID1 : AggregatorID_Type1 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AggregatorMsgPartyCoreType : AggregatorType {
        
        private AgentUserID1 agentUserIDField;
        
        /// <remarks/>
        public AgentUserID1 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserID", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class AgentUserID1 : AgentUserID_Type1 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AggregatorParticipantType : AggregatorMsgPartyCoreType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AggregatorRecipientType : AggregatorMsgPartyCoreType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AggregatorSenderType : AggregatorMsgPartyCoreType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SellerCoreRepType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class SellerCoreRepType1 : ActorObjectType1 {
        
        private string nameField;
        
        private string typeField;
        
        private ContactsContact1[] contactsField;
        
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
        public ContactsContact1[] Contacts {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AgencyCoreRepType : SellerCoreRepType1 {
        
        private AgencyCoreRepTypeOtherID[] otherIDsField;
        
        private AgencyCoreRepTypePseudoCity pseudoCityField;
        
        private string iATA_NumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public AgencyCoreRepTypeOtherID[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
        
        /// <remarks/>
        public AgencyCoreRepTypePseudoCity PseudoCity {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class TravelAgencyType : AgencyCoreRepType {
        
        private AgencyID1 agencyIDField;
        
        /// <remarks/>
        public AgencyID1 AgencyID {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class TrvlAgencyMsgPartyCoreType : TravelAgencyType {
        
        private AgentUser agentUserField;
        
        /// <remarks/>
        public AgentUser AgentUser {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class AgentUser : AgentUserType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AgentUserType : AgencyCoreRepType {
        
        private AgentUserTypeAgentUserID agentUserIDField;
        
        private string userRoleField;
        
        /// <remarks/>
        public AgentUserTypeAgentUserID AgentUserID {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AgentUserMsgPartyCoreType : AgentUserType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AgentUserSenderType : AgentUserMsgPartyCoreType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class TravelAgencyParticipantType : TrvlAgencyMsgPartyCoreType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class TravelAgencyRecipientType : TrvlAgencyMsgPartyCoreType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AgentUserRecipientType : TrvlAgencyMsgPartyCoreType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class TravelAgencySenderType : TrvlAgencyMsgPartyCoreType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class SupplierCoreRepType2 : ActorObjectType1 {
        
        private SupplierCoreRepTypeOtherID1[] otherIDsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID1[] OtherIDs {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class RetailerType : SupplierCoreRepType2 {
        
        private RetailerID retailerIDField;
        
        private ContactsContact1[] contactsField;
        
        /// <remarks/>
        public RetailerID RetailerID {
            get {
                return this.retailerIDField;
            }
            set {
                this.retailerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact1[] Contacts {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class RetailerID : RetailerID_Type1 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class RetailerMsgPartyCoreType : RetailerType {
        
        private AgentUser agentUserField;
        
        /// <remarks/>
        public AgentUser AgentUser {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class RetailSupplierParticipantType : RetailerMsgPartyCoreType {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class RetailSupplierRecipientType : RetailerMsgPartyCoreType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class RetailSupplierSenderType : RetailerMsgPartyCoreType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class AirlineCoreRepType1 : SupplierCoreRepType2 {
        
        private AirlineID1 airlineIDField;
        
        private string nameField;
        
        /// <remarks/>
        public AirlineID1 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
