#pragma warning disable CS1591

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightDepartureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightDepartureType1
    {

        /// <remarks/>
        public FlightDepartureTypeAirportCode1 AirportCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        /// <remarks/>
        public string Time;

        /// <remarks/>
        public string AirportName;

        /// <remarks/>
        public FlightDepartureTypeTerminal1 Terminal;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
