/*
 * Maps a flight arrival as the airport code, date, time, day change, airport name and terminal,
 * written as child elements in declared order, plus a refs attribute.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class FlightArrivalType5 {
        
        public FlightArrivalTypeAirportCode5 AirportCode;
        
        /// <summary>
        /// Only the calendar date is written, without a time of day; the separate Time string
        /// carries the time.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <summary>
        /// Date is a value type, so it is written only while this flag is true. Reading an arrival
        /// that contains a Date sets the flag.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        public string Time;
        
        /// <summary>
        /// Kept as text under an integer type, so a signed day offset such as "1" or "-1" is
        /// written exactly as assigned.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChangeOfDay;
        
        public string AirportName;
        
        public FlightArrivalTypeTerminal5 Terminal;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}

#pragma warning restore 1591
