namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class FlightPreferencesTypeAircraftSeats2
    {
        private FlightPreferencesTypeAircraftSeatsCharacteristic2[] characteristicField;

        private FlightPreferencesTypeAircraftSeatsPosition2 positionField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Characteristic")]
        public FlightPreferencesTypeAircraftSeatsCharacteristic2[] Characteristic
        {
            get
            {
                return this.characteristicField;
            }
            set
            {
                this.characteristicField = value;
            }
        }

        /// <remarks/>
        public FlightPreferencesTypeAircraftSeatsPosition2 Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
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
