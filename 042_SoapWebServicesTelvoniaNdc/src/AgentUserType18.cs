namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AgentUserType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType18))]
    public partial class AgentUserType18 : AgencyCoreRepType28
    {

        private AgentUserTypeAgentUserID18 agentUserIDField;

        private string userRoleField;

        public AgentUserTypeAgentUserID18 AgentUserID
        {
            get
            {
                return agentUserIDField;
            }
            set
            {
                agentUserIDField = value;
            }
        }

        public string UserRole
        {
            get
            {
                return userRoleField;
            }
            set
            {
                userRoleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class AgentUserTypeAgentUserID18 : UniqueIDContextType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AgentUserMsgPartyCoreType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType18))]
    public partial class AgentUserMsgPartyCoreType18 : AgentUserType18
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AgentUserSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AgentUserSenderType18 : AgentUserMsgPartyCoreType18
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TravelAgencyParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class TravelAgencyParticipantType18 : TrvlAgencyMsgPartyCoreType18
    {

        private string sequenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TravelAgencyRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class TravelAgencyRecipientType18 : TrvlAgencyMsgPartyCoreType18
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AgentUserRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class AgentUserRecipientType18 : TrvlAgencyMsgPartyCoreType18
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TravelAgencySenderType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySenderType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class TravelAgencySenderType18 : TrvlAgencyMsgPartyCoreType18
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SupplierCoreRepType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType19))]
    public partial class SupplierCoreRepType29 : ActorObjectType19
    {

        private SupplierCoreRepTypeOtherID19[] otherIDsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable = false)]
        public SupplierCoreRepTypeOtherID19[] OtherIDs
        {
            get
            {
                return otherIDsField;
            }
            set
            {
                otherIDsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public partial class SupplierCoreRepTypeOtherID19
    {

        private string descriptionField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("RetailerType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType18))]
    public partial class RetailerType18 : SupplierCoreRepType29
    {

        private RetailerID18 retailerIDField;

        private ContactsContact19[] contactsField;

        public RetailerID18 RetailerID
        {
            get
            {
                return retailerIDField;
            }
            set
            {
                retailerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable = false)]
        public ContactsContact19[] Contacts
        {
            get
            {
                return contactsField;
            }
            set
            {
                contactsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class RetailerID18 : RetailerID_Type19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("RetailerMsgPartyCoreType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType18))]
    public partial class RetailerMsgPartyCoreType18 : RetailerType18
    {

        private AgentUser18 agentUserField;

        public AgentUser18 AgentUser
        {
            get
            {
                return agentUserField;
            }
            set
            {
                agentUserField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("RetailSupplierParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class RetailSupplierParticipantType18 : RetailerMsgPartyCoreType18
    {

        private string sequenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("RetailSupplierRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class RetailSupplierRecipientType18 : RetailerMsgPartyCoreType18
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("RetailSupplierSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class RetailSupplierSenderType18 : RetailerMsgPartyCoreType18
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AirlineCoreRepType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType19))]
    public partial class AirlineCoreRepType19 : SupplierCoreRepType29
    {

        private AirlineID19 airlineIDField;

        private string nameField;

        public AirlineID19 AirlineID
        {
            get
            {
                return airlineIDField;
            }
            set
            {
                airlineIDField = value;
            }
        }

        public string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AirlineMsgPartyCoreType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineMsgPartyCoreType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType18))]
    public partial class AirlineMsgPartyCoreType19 : AirlineCoreRepType19
    {

        private AgentUser18 agentUserField;

        private Disclosures19 disclosuresField;

        public AgentUser18 AgentUser
        {
            get
            {
                return agentUserField;
            }
            set
            {
                agentUserField = value;
            }
        }

        public Disclosures19 Disclosures
        {
            get
            {
                return disclosuresField;
            }
            set
            {
                disclosuresField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Disclosures", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public partial class Disclosures19 : DisclosureType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DisclosureType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class DisclosureType19
    {

        private DescriptionType19[] descriptionField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType19[] Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("POA_AirlineParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("POA_AirlineParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class POA_AirlineParticipantType18 : AirlineMsgPartyCoreType19
    {

        private string sequenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OperatingCarrierParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class OperatingCarrierParticipantType18 : AirlineMsgPartyCoreType19
    {

        private string sequenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ORA_AirlineParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_AirlineParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ORA_AirlineParticipantType18 : AirlineMsgPartyCoreType19
    {

        private string sequenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MarketingCarrierParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierParticipantType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class MarketingCarrierParticipantType18 : AirlineMsgPartyCoreType19
    {

        private string sequenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("POA_AirlineRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("POA_AirlineRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class POA_AirlineRecipientType18 : AirlineMsgPartyCoreType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ORA_AirlineRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_AirlineRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ORA_AirlineRecipientType18 : AirlineMsgPartyCoreType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OperatingCarrierRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class OperatingCarrierRecipientType18 : AirlineMsgPartyCoreType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MarketingCarrierRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierRecipientType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class MarketingCarrierRecipientType18 : AirlineMsgPartyCoreType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("POA_AirlineSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("POA_AirlineSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class POA_AirlineSenderType18 : AirlineMsgPartyCoreType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ORA_AirlineSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_AirlineSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class ORA_AirlineSenderType18 : AirlineMsgPartyCoreType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OperatingCarrierSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class OperatingCarrierSenderType18 : AirlineMsgPartyCoreType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MarketingCarrierSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierSenderType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class MarketingCarrierSenderType18 : AirlineMsgPartyCoreType19
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("MarketingCarrierType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public partial class MarketingCarrierType19 : AirlineCoreRepType19
    {

        private FlightNumber20 flightNumberField;

        public FlightNumber20 FlightNumber
        {
            get
            {
                return flightNumberField;
            }
            set
            {
                flightNumberField = value;
            }
        }
    }
}
