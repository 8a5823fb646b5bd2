#pragma warning disable CS1591

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightArrivalType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightArrivalType1
    {

        /// <remarks/>
        public FlightArrivalTypeAirportCode1 AirportCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;

        /// <remarks/>
        public string Time;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChangeOfDay;

        /// <remarks/>
        public string AirportName;

        /// <remarks/>
        public FlightArrivalTypeTerminal1 Terminal;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
