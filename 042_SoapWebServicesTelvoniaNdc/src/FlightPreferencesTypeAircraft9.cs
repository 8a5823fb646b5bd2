namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightPreferencesTypeAircraft9 {
        private FlightPreferencesTypeAircraftEquipment9 equipmentField;
        
        private object itemField;
        
        private FlightPreferencesTypeAircraftSeats9 seatsField;
        
        private FlightPreferencesTypeAircraftRows9 rowsField;
        
        private AircraftFeaturesQueryType9 featuresField;
        
        private AircraftTailNmbrQueryType9 tailNumbersField;
        
        private string refsField;
        
        
        public FlightPreferencesTypeAircraftEquipment9 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins9))]
        [System.Xml.Serialization.XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses9))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public FlightPreferencesTypeAircraftSeats9 Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }

        public FlightPreferencesTypeAircraftRows9 Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }

        public AircraftFeaturesQueryType9 Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }

        public AircraftTailNmbrQueryType9 TailNumbers {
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
