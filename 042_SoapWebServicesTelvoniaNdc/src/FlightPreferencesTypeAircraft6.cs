namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public class FlightPreferencesTypeAircraft6 {
        
        private FlightPreferencesTypeAircraftEquipment6 equipmentField;
        
        private object itemField;
        
        private FlightPreferencesTypeAircraftSeats6 seatsField;
        
        private FlightPreferencesTypeAircraftRows6 rowsField;
        
        private AircraftFeaturesQueryType6 featuresField;
        
        private AircraftTailNmbrQueryType6 tailNumbersField;
        
        private string refsField;
        
        public FlightPreferencesTypeAircraftEquipment6 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins6))]
        [System.Xml.Serialization.XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses6))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftSeats6 Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftRows6 Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        public AircraftFeaturesQueryType6 Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        public AircraftTailNmbrQueryType6 TailNumbers {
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
