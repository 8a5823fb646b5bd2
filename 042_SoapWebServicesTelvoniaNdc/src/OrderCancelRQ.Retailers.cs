#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType6))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class SupplierCoreRepType7 : ActorObjectType6 {
        
        private SupplierCoreRepTypeOtherID6[] otherIDsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID6[] OtherIDs {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class RetailerType5 : SupplierCoreRepType7 {
        
        private RetailerID5 retailerIDField;
        
        private ContactsContact6[] contactsField;
        
        /// <remarks/>
        public RetailerID5 RetailerID {
            get {
                return this.retailerIDField;
            }
            set {
                this.retailerIDField = value;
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
    [System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class RetailerID5 : RetailerID_Type6 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType5))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class RetailerMsgPartyCoreType5 : RetailerType5 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipantType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class RetailSupplierParticipantType5 : RetailerMsgPartyCoreType5 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class RetailSupplierRecipientType5 : RetailerMsgPartyCoreType5 {
    }
}
