namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightPreferencesTypeAircraftCabins9 {
        private FlightPreferencesTypeAircraftCabinsCabin9[] cabinField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Cabin")]
        public FlightPreferencesTypeAircraftCabinsCabin9[] Cabin {
            get {
                return this.cabinField;
            }
            set {
                this.cabinField = value;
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
