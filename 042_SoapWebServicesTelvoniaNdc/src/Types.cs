namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PartnerCompanyID_Type", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCompanyID_Type", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public class PartnerCompanyID_Type13 {
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string valueField;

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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

}


namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IntermediaryCoreRepType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SellerCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType22))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupplierCoreRepType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType13))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ActorObjectType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ActorObjectType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class ActorObjectType13 {
        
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
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSystemType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType12))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryCoreRepType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class IntermediaryCoreRepType12 : ActorObjectType13 {
        
        private string nameField;
        
        private string categoryField;
        
        private IntermediaryCoreRepTypeContact12[] contactField;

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
        public IntermediaryCoreRepTypeContact12[] Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class IntermediaryCoreRepTypeContact12 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact13))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact13))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod13))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact13))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType12))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSystemType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class EnabledSystemType12 : IntermediaryCoreRepType12 {
        
        private SystemID12 systemIDField;

        public SystemID12 SystemID {
            get {
                return this.systemIDField;
            }
            set {
                this.systemIDField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SystemID", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class SystemID12 : SystemID_Type13 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnabledSysSenderType12))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class EnabledSysMsgPartyCoreType12 : EnabledSystemType12 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysParticipantType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysParticipantType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class EnabledSysParticipantType12 : EnabledSysMsgPartyCoreType12 {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysRecipientType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysRecipientType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class EnabledSysRecipientType12 : EnabledSysMsgPartyCoreType12 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EnabledSysSenderType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSysSenderType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class EnabledSysSenderType12 : EnabledSysMsgPartyCoreType12 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType12))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class AggregatorType12 : IntermediaryCoreRepType12 {
        
        private RoleOfIntermediaryReference12 roleOfIntermediaryReferenceField;
        
        private AggregatorID13 aggregatorIDField;
        
        private string connectMethodField;

        public RoleOfIntermediaryReference12 RoleOfIntermediaryReference {
            get {
                return this.roleOfIntermediaryReferenceField;
            }
            set {
                this.roleOfIntermediaryReferenceField = value;
            }
        }
        
        public AggregatorID13 AggregatorID {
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class RoleOfIntermediaryReference12 : RoleOfIntermediaryReferenceType13 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class RoleOfIntermediaryReferenceType13 {
        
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

}
