namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CabinType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CabinType19 : CodesetType19 {
        
        private string nameField;
        
        private string[] originDestinationReferencesField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", DataType="IDREFS")]
        public string[] OriginDestinationReferences {
            get {
                return this.originDestinationReferencesField;
            }
            set {
                this.originDestinationReferencesField = value;
            }
        }
    }
}
