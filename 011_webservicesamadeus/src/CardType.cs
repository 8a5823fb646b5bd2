using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6", IsNullable=true)]
    public partial class CardType {
        
        /// <remarks/>
        public AVS_Type AddressVerificationSystemValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MagneticTrack")]
        public CardTypeMagneticTrack[] MagneticTrack;
        
        /// <remarks/>
        public CardIssuanceInformationType Issuance;
        
        /// <remarks/>
        public CardTypePrimaryAccountNumber PrimaryAccountNumber;
        
        /// <remarks/>
        public CardTypeCVV CVV;
        
        /// <remarks/>
        public CardTypeValidity Validity;
        
        /// <remarks/>
        public CardTypeVendor Vendor;
        
        /// <remarks/>
        public CardTypeProgram Program;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HolderName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Process;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CardTypeAccountType AccountType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TierLevel;

        /// <remarks/>
        public CardType() {
        }
    }
}
