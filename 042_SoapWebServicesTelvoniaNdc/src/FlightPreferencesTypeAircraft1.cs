namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class FlightPreferencesTypeAircraft1 {
        
        private FlightPreferencesTypeAircraftEquipment1 equipmentField;
        
        private object itemField;
        
        private FlightPreferencesTypeAircraftSeats1 seatsField;
        
        private FlightPreferencesTypeAircraftRows1 rowsField;
        
        private AircraftFeaturesQueryType1 featuresField;
        
        private AircraftTailNmbrQueryType1 tailNumbersField;
        
        private string refsField;
        
        public FlightPreferencesTypeAircraftEquipment1 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins1))]
        [System.Xml.Serialization.XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftSeats1 Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftRows1 Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        public AircraftFeaturesQueryType1 Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        public AircraftTailNmbrQueryType1 TailNumbers {
            get {
                return this.tailNumbersField;
            }
            set {
                this.tailNumbersField = value;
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
