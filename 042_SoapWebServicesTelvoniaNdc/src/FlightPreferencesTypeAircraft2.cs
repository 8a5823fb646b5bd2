namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class FlightPreferencesTypeAircraft2
    {
        private FlightPreferencesTypeAircraftEquipment2 equipmentField;

        private object itemField;

        private FlightPreferencesTypeAircraftSeats2 seatsField;

        private FlightPreferencesTypeAircraftRows2 rowsField;

        private AircraftFeaturesQueryType2 featuresField;

        private AircraftTailNmbrQueryType2 tailNumbersField;

        private string refsField;

        /// <remarks/>
        public FlightPreferencesTypeAircraftEquipment2 Equipment
        {
            get
            {
                return this.equipmentField;
            }
            set
            {
                this.equipmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins2))]
        [System.Xml.Serialization.XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses2))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public FlightPreferencesTypeAircraftSeats2 Seats
        {
            get
            {
                return this.seatsField;
            }
            set
            {
                this.seatsField = value;
            }
        }

        /// <remarks/>
        public FlightPreferencesTypeAircraftRows2 Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }

        /// <remarks/>
        public AircraftFeaturesQueryType2 Features
        {
            get
            {
                return this.featuresField;
            }
            set
            {
                this.featuresField = value;
            }
        }

        /// <remarks/>
        public AircraftTailNmbrQueryType2 TailNumbers
        {
            get
            {
                return this.tailNumbersField;
            }
            set
            {
                this.tailNumbersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
