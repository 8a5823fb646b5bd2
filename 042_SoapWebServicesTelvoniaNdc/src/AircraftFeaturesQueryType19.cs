namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public class AircraftFeaturesQueryType19 {
        
        private AircraftFeaturesQueryTypeFeature19[] featureField;
        
        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public AircraftFeaturesQueryTypeFeature19[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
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
