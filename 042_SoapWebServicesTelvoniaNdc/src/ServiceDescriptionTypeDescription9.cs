namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDescriptionTypeDescription", Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class ServiceDescriptionTypeDescription9 {
        
        private string applicationField;
        
        private DescriptionTypeText9 textField;
        
        /// <remarks/>
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        /// <remarks/>
        public DescriptionTypeText9 Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
