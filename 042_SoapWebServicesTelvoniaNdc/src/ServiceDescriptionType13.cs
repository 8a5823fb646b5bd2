namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDescriptionType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDescriptionType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class ServiceDescriptionType13 {
        
        private ServiceDescriptionTypeDescription13[] descriptionField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ServiceDescriptionTypeDescription13[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
