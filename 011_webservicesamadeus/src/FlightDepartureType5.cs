/*
 * Maps a flight departure as the airport code, date, time, airport name and terminal, written as
 * child elements, plus a refs attribute. Unlike the arrival shape, it has no day-change element.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightDepartureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class FlightDepartureType5 {
        
        public FlightDepartureTypeAirportCode5 AirportCode;
        
        /// <summary>
        /// Has no presence flag, so the date is written on every serialization. An unset field is
        /// written as the default DateTime value.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string AirportName;
        
        public FlightDepartureTypeTerminal5 Terminal;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}

#pragma warning restore 1591
