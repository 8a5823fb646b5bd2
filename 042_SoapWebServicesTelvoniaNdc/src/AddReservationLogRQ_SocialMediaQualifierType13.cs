namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SocialQualiferType13))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SocialMediaQualifierType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SocialMediaQualifierType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class SocialMediaQualifierType13 {
        
        private SocialMediaQualifierTypeService13 serviceField;
        
        private SocialMediaQualifierTypeUser13 userField;
        
        private SocialMediaQualifierTypeEmailAddress13 emailAddressField;
        
        private string refsField;
        
        public SocialMediaQualifierTypeService13 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        public SocialMediaQualifierTypeUser13 User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public SocialMediaQualifierTypeEmailAddress13 EmailAddress {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class SocialMediaQualifierTypeService13 {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SocialQualiferType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SocialQualiferType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class SocialQualiferType13 : SocialMediaQualifierType13 {
    }
}
