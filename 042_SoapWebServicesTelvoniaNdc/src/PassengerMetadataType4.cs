#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerMetadataType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadataType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class PassengerMetadataType4 : MetadataObjectBaseType4 {
        
        private PassengerMetadataTypeNameDetail4 nameDetailField;
        
        public PassengerMetadataTypeNameDetail4 NameDetail {
            get {
                return this.nameDetailField;
            }
            set {
                this.nameDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class PassengerMetadataTypeNameDetail4 {
        
        private string[] givenNamePrefixField;
        
        private string[] titleSuffixField;
        
        private string surnamePrefixField;
        
        private string[] surnameSuffixField;
        
        [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
        public string[] GivenNamePrefix {
            get {
                return this.givenNamePrefixField;
            }
            set {
                this.givenNamePrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
        public string[] TitleSuffix {
            get {
                return this.titleSuffixField;
            }
            set {
                this.titleSuffixField = value;
            }
        }
        
        public string SurnamePrefix {
            get {
                return this.surnamePrefixField;
            }
            set {
                this.surnamePrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
        public string[] SurnameSuffix {
            get {
                return this.surnameSuffixField;
            }
            set {
                this.surnameSuffixField = value;
            }
        }
    }
}

#pragma warning restore 1591
