namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDREQ_12_1_1A")]
    public partial class Fare_DisplayFaresForCityPairTripDescription
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dateFlightMovement")]
        public Fare_DisplayFaresForCityPairTripDescriptionDateAndTimeDetails[] dateFlightMovement;

        /// <remarks/>
        public Fare_DisplayFaresForCityPairTripDescriptionOrigDest origDest;
    }
}
