namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightPreferencesTypeAircraftClasses9 {
        private FlightPreferencesTypeAircraftClassesClass9[] classField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Class")]
        public FlightPreferencesTypeAircraftClassesClass9[] Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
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
