namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SupplierCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType17))]
    public class SupplierCoreRepType27 : ActorObjectType17 {
        
        private SupplierCoreRepTypeOtherID17[] otherIDsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable=false)]
        public SupplierCoreRepTypeOtherID17[] OtherIDs {
            get {
                return this.otherIDsField;
            }
            set {
                this.otherIDsField = value;
            }
        }
        
        public SupplierCoreRepType27() {
        }
    }
}
