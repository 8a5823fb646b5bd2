namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class PassengerType7 {
        
        private string passengerIDField;
        
        private string pTCField;
        
        private IndividualType7 individualField;
        
        private string infantRefField;
        
        private IdentityDocumentType7[] identityDocumentField;
        
        private string contactInfoRefField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string PassengerID {
            get {
                return this.passengerIDField;
            }
            set {
                this.passengerIDField = value;
            }
        }
        
        /// <remarks/>
        public string PTC {
            get {
                return this.pTCField;
            }
            set {
                this.pTCField = value;
            }
        }
        
        /// <remarks/>
        public IndividualType7 Individual {
            get {
                return this.individualField;
            }
            set {
                this.individualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string InfantRef {
            get {
                return this.infantRefField;
            }
            set {
                this.infantRefField = value;
            }
        }
        
        /// <remarks/>
        public IdentityDocumentType7[] IdentityDocument {
            get {
                return this.identityDocumentField;
            }
            set {
                this.identityDocumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ContactInfoRef {
            get {
                return this.contactInfoRefField;
            }
            set {
                this.contactInfoRefField = value;
            }
        }
    }
}
