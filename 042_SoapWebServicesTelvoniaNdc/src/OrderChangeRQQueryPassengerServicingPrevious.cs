using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderChangeRQQueryPassengerServicingPrevious {
        
        private string pTCField;
        
        private object itemField;
        
        private string residenceCountryCodeField;
        
        private string citizenshipCountryCodeField;
        
        private IndividualType5 individualField;
        
        private string profileIDField;
        
        private LoyaltyProgramAccountType5[] loyaltyProgramAccountField;
        
        private FOID5 fOIDField;
        
        private IdentityDocumentType5[] identityDocumentField;
        
        private string contactInfoRefField;
        
        private string infantRefField;
        
        private LanguageUsageType5[] languageField;
        
        private OrderChangeRQQueryPassengerServicingPreviousRemark[] remarkField;
        
        private object actionTypeField;
        
        private string passengerIDField;
        
        private bool profileConsentIndicatorField;
        
        private bool profileConsentIndicatorFieldSpecified;
        
        public string PTC {
            get {
                return this.pTCField;
            }
            set {
                this.pTCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Age", typeof(MeasureType5))]
        [System.Xml.Serialization.XmlElementAttribute("Birthdate", typeof(System.DateTime), DataType="date")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string ResidenceCountryCode {
            get {
                return this.residenceCountryCodeField;
            }
            set {
                this.residenceCountryCodeField = value;
            }
        }
        
        public string CitizenshipCountryCode {
            get {
                return this.citizenshipCountryCodeField;
            }
            set {
                this.citizenshipCountryCodeField = value;
            }
        }
        
        public IndividualType5 Individual {
            get {
                return this.individualField;
            }
            set {
                this.individualField = value;
            }
        }
        
        public string ProfileID {
            get {
                return this.profileIDField;
            }
            set {
                this.profileIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType5[] LoyaltyProgramAccount {
            get {
                return this.loyaltyProgramAccountField;
            }
            set {
                this.loyaltyProgramAccountField = value;
            }
        }
        
        public FOID5 FOID {
            get {
                return this.fOIDField;
            }
            set {
                this.fOIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityDocument")]
        public IdentityDocumentType5[] IdentityDocument {
            get {
                return this.identityDocumentField;
            }
            set {
                this.identityDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ContactInfoRef {
            get {
                return this.contactInfoRefField;
            }
            set {
                this.contactInfoRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string InfantRef {
            get {
                return this.infantRefField;
            }
            set {
                this.infantRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LanguageUsageType5[] Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public OrderChangeRQQueryPassengerServicingPreviousRemark[] Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public object ActionType {
            get {
                return this.actionTypeField;
            }
            set {
                this.actionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string PassengerID {
            get {
                return this.passengerIDField;
            }
            set {
                this.passengerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProfileConsentIndicator {
            get {
                return this.profileConsentIndicatorField;
            }
            set {
                this.profileConsentIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndicatorSpecified {
            get {
                return this.profileConsentIndicatorFieldSpecified;
            }
            set {
                this.profileConsentIndicatorFieldSpecified = value;
            }
        }
    }
}
