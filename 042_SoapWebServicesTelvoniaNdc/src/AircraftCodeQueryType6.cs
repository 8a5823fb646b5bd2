namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCodeQueryType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftCodeQueryType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AircraftCodeQueryType6 {
        
        private AircraftCode6[] aircraftCodeField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AircraftCode")]
        public AircraftCode6[] AircraftCode {
            get {
                return this.aircraftCodeField;
            }
            set {
                this.aircraftCodeField = value;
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
