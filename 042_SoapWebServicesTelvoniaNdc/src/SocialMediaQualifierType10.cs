using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SocialQualiferType10))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SocialMediaQualifierType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SocialMediaQualifierType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class SocialMediaQualifierType10 {
        
        private SocialMediaQualifierTypeService10 serviceField;
        
        private SocialMediaQualifierTypeUser10 userField;
        
        private SocialMediaQualifierTypeEmailAddress10 emailAddressField;
        
        private string refsField;
        
        public SocialMediaQualifierTypeService10 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        public SocialMediaQualifierTypeUser10 User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public SocialMediaQualifierTypeEmailAddress10 EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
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
}
