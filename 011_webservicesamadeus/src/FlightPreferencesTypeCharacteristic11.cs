using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class FlightPreferencesTypeCharacteristic11
    {
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicNonStopPreferences11 NonStopPreferences;

        /// <remarks/>
        public FlightPreferencesTypeCharacteristicDirectPreferences11 DirectPreferences;

        /// <remarks/>
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences11 OvernightStopPreferences;

        /// <remarks/>
        public FlightPreferencesTypeCharacteristicAirportChangePreferences11 AirportChangePreferences;

        /// <remarks/>
        public FlightPreferencesTypeCharacteristicRedEyePreferences11 RedEyePreferences;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
