namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class PassengerType3 : IPassengerType {
        
        private string citizenshipCountryCodeField;
        
        private string contactInfoRefField;
        
        private IdentityDocumentType3[] identityDocumentField;
        
        private IndividualType3 individualField;
        
        private string infantRefField;
        
        private object itemField;
        
        private string passengerIDField;
        
        private bool profileConsentIndicatorField;
        
        private bool profileConsentIndicatorSpecifiedField;
        
        private string profileIDField;
        
        private string pTCField;
        
        private string residenceCountryCodeField;
        
        /// <remarks/>
        public string CitizenshipCountryCode {
            get {
                return this.citizenshipCountryCodeField;
            }
            set {
                this.citizenshipCountryCodeField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IdentityDocument")]
        public IdentityDocumentType3[] IdentityDocument {
            get {
                return this.identityDocumentField;
            }
            set {
                this.identityDocumentField = value;
            }
        }
        
        /// <remarks/>
        public IndividualType3 Individual {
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
        [System.Xml.Serialization.XmlElementAttribute("Age", typeof(MeasureType3))]
        [System.Xml.Serialization.XmlElementAttribute("Birthdate", typeof(System.DateTime), DataType="date")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProfileConsentIndicator {
            get {
                return this.profileConsentIndicatorField;
            }
            set {
                this.profileConsentIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndicatorSpecified {
            get {
                return this.profileConsentIndicatorSpecifiedField;
            }
            set {
                this.profileConsentIndicatorSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string ProfileID {
            get {
                return this.profileIDField;
            }
            set {
                this.profileIDField = value;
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
        public string ResidenceCountryCode {
            get {
                return this.residenceCountryCodeField;
            }
            set {
                this.residenceCountryCodeField = value;
            }
        }

        IIdentityDocumentType[] IPassengerType.IdentityDocument => this.IdentityDocument;

        IIndividualType IPassengerType.Individual => this.Individual;
    }
}
