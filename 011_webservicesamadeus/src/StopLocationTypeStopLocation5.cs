/*
 * Maps one intermediate stop as child elements: the airport code, name, arrival and departure
 * dates and times, aircraft equipment and ground time. It also carries a refs attribute.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class StopLocationTypeStopLocation5 {
        
        public AirportCode5 AirportCode;
        
        public string Name;
        
        /// <summary>
        /// Written as a date only. Because it has no presence flag, it is written on every
        /// serialization; DepartureDate behaves the same.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        public string ArrivalTime;
        
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string DepartureTime;
        
        public Equipment5 Equipment;
        
        /// <summary>
        /// Stores the duration text itself, so a ground time of one hour thirty minutes is held as
        /// "PT1H30M".
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string GroundTime;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}

#pragma warning restore 1591
