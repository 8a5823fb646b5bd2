#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LanguageCodeType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LanguageCodeType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class LanguageCodeType10 {
        private string refsField;
        
        private string objectKeyField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
        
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
}

#pragma warning restore 1591
