namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName="FlightPreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRootAttribute("FlightPreferencesType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class FlightPreferencesType1 {
        
        private FlightPreferencesTypeAircraft1 aircraftField;
        
        private FlightPreferencesTypeCharacteristic1 characteristicField;
        
        private FlightPreferencesTypeWaitListing1 waitListingField;
        
        private string refsField;
        
        public FlightPreferencesTypeAircraft1 Aircraft {
            get {
                return this.aircraftField;
            }
            set {
                this.aircraftField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristic1 Characteristic {
            get {
                return this.characteristicField;
            }
            set {
                this.characteristicField = value;
            }
        }
        
        public FlightPreferencesTypeWaitListing1 WaitListing {
            get {
                return this.waitListingField;
            }
            set {
                this.waitListingField = value;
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
