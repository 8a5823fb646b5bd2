namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightPreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightPreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class FlightPreferencesType2
    {
        private FlightPreferencesTypeAircraft2 aircraftField;

        private FlightPreferencesTypeCharacteristic2 characteristicField;

        private FlightPreferencesTypeWaitListing2 waitListingField;

        private string refsField;

        /// <remarks/>
        public FlightPreferencesTypeAircraft2 Aircraft
        {
            get
            {
                return this.aircraftField;
            }
            set
            {
                this.aircraftField = value;
            }
        }

        /// <remarks/>
        public FlightPreferencesTypeCharacteristic2 Characteristic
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
        public FlightPreferencesTypeWaitListing2 WaitListing
        {
            get
            {
                return this.waitListingField;
            }
            set
            {
                this.waitListingField = value;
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
