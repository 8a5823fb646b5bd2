namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType16))]
    public class RetailerType16 : SupplierCoreRepType27 {
        
        private RetailerID16 retailerIDField;
        
        private ContactsContact17[] contactsField;
        
        public RetailerID16 RetailerID {
            get {
                return this.retailerIDField;
            }
            set {
                this.retailerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact17[] Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
        
        public RetailerType16() {
        }
    }
}
