namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class FlightPreferencesTypeAircraftSeats6 {
        
        private FlightPreferencesTypeAircraftSeatsCharacteristic6[] characteristicField;
        
        private FlightPreferencesTypeAircraftSeatsPosition6 positionField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Characteristic")]
        public FlightPreferencesTypeAircraftSeatsCharacteristic6[] Characteristic {
            get {
                return this.characteristicField;
            }
            set {
                this.characteristicField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftSeatsPosition6 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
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
