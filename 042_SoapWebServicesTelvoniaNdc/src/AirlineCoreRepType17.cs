namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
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
    public class AirlineCoreRepType17 : SupplierCoreRepType27 {
        
        private AirlineID17 airlineIDField;
        
        private string nameField;
        
        public AirlineID17 AirlineID {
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
        
        public AirlineCoreRepType17() {
        }
    }
}
