namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDescriptionType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDescriptionType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class ServiceDescriptionType9 {
        
        private ServiceDescriptionTypeDescription9[] descriptionField;
        
        /// <remarks/>
        [XmlElement("Description")]
        public ServiceDescriptionTypeDescription9[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
